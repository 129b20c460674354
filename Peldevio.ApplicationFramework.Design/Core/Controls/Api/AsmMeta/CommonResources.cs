namespace Core.Controls.Api.AsmMeta
{
    /// <summary>Shared names of the metadata: messages, and the runtime (CF) property and event names that designer objects map to.</summary>
    public sealed class CommonResources
    {
        /// <summary>
        /// One shared instance; every name here is a fixed string, not a localized resource.
        /// </summary>
        public static CommonResources Instance { get; } = new CommonResources();

        public GeneralNames General { get; } = new GeneralNames();

        public PropertyNames Property { get; } = new PropertyNames();

        public EventNames Event { get; } = new EventNames();

        public sealed class GeneralNames
        {
            /// <summary>
            /// English messages for missing arguments; they are not looked up in resources.
            /// </summary>
            public string Service_Required => "A service is required.";

            public string Type_Required => "A type is required.";
        }

        public sealed class PropertyNames
        {
            /// <summary>
            /// Must equal the runtime property's name exactly.
            /// </summary>
            public string Ui_Template_Guid => "TemplateGuid";
        }

        public sealed class EventNames
        {
            public string General_MouseDown => "MouseDown";

            public string General_MouseEnter => "MouseEnter";

            public string General_MouseMove => "MouseMove";

            public string General_MouseLeave => "MouseLeave";

            public string General_MouseUp => "MouseUp";
        }
    }
}
