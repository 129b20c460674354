namespace Core.Controls.Api.Bindings.DataSources
{
    /// <summary>Something an object's property can be bound to (a tag, an expression ...), known by its full name.</summary>
    public abstract class BindingSourceDescription
    {
        public string Name { get; protected set; }

        public string FullName { get; protected set; }

        public string DisplayName { get; protected set; }

        /// <summary>Whether an expression may convert the source's value on its way to the target.</summary>
        public virtual bool SupportsExpressions
        {
            get { return false; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as BindingSourceDescription;
            return other != null && other.GetType() == GetType() && other.FullName == FullName;
        }

        public override int GetHashCode()
        {
            return FullName == null ? 0 : FullName.GetHashCode();
        }

        public override string ToString()
        {
            return DisplayName ?? FullName;
        }
    }
}
