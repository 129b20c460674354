using System;

namespace Core.Controls.Api.Variations
{
    /// <summary>Whether the object's look can be saved as an object variation.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SupportsSaveVariationAttribute : Attribute
    {
        public SupportsSaveVariationAttribute(bool supportsSaveVariation)
        {
            SupportsSaveVariation = supportsSaveVariation;
        }

        public bool SupportsSaveVariation { get; }
    }
}
