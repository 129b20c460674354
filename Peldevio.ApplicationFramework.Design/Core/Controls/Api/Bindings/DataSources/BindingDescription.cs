namespace Core.Controls.Api.Bindings.DataSources
{
    /// <summary>A binding: a source and the target property it sets.</summary>
    public class BindingDescription
    {
        public BindingDescription(BindingSourceDescription source, BindingTargetDescription target)
        {
            Source = source;
            Target = target;
        }

        public BindingSourceDescription Source { get; }

        public BindingTargetDescription Target { get; }
    }
}
