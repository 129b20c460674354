using System;

namespace Core.Controls.Api.Attributes
{
    /// <summary>
    /// Which effects the style class can show, bevel and shadow, each set separately.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SupportEffectsPropertyAttribute : Attribute
    {
        public SupportEffectsPropertyAttribute(bool supportsBevel, bool supportsShadow)
        {
            SupportsBevel = supportsBevel;
            SupportsShadow = supportsShadow;
        }

        public bool SupportsBevel { get; }

        public bool SupportsShadow { get; }
    }
}
