namespace Core.Controls.Api.AsmMeta
{
    /// <summary>Names of the runtime (CF) control properties that designer objects map to.</summary>
    public sealed class ControlsResources
    {
        public static ControlsResources Instance { get; } = new ControlsResources();

        public PropertyNames Property { get; } = new PropertyNames();

        public sealed class PropertyNames
        {
            public string General_Template_Path => "TemplatePath";
        }
    }
}
