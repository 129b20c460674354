using System;

namespace Peldevio.ApplicationFramework.Attributes
{
    /// <summary>Names the designer class that edits a control in the screen designer.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ControlsDesignerHelperAttribute : Attribute
    {
        public ControlsDesignerHelperAttribute(string controlsDesignerHelperName, Type controlsDesignerType)
        {
            ControlsDesignerHelperName = controlsDesignerHelperName;
            ControlsDesignerType = controlsDesignerType;
        }

        public string ControlsDesignerHelperName { get; }

        public Type ControlsDesignerType { get; }
    }
}
