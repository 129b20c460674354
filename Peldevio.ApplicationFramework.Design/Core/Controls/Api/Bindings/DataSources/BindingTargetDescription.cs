namespace Core.Controls.Api.Bindings.DataSources
{
    /// <summary>The property of an object that a binding sets.</summary>
    public class BindingTargetDescription
    {
        public BindingTargetDescription(object target, string propertyName)
        {
            Target = target;
            PropertyName = propertyName;
        }

        public object Target { get; }

        public string PropertyName { get; }
    }
}
