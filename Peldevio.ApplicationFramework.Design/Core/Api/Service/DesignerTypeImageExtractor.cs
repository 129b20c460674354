using System;
using System.ComponentModel;
using System.Drawing;

namespace Core.Api.Service
{
    /// <summary>Gets the toolbox image that a designer's root component type declares.</summary>
    public class DesignerTypeImageExtractor
    {
        /// <summary>The type's ToolboxBitmap image, or null when it declares none.</summary>
        public Image GetBitmap(Type type)
        {
            var attribute = TypeDescriptor.GetAttributes(type)[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;
            return attribute == null || attribute.Equals(ToolboxBitmapAttribute.Default) ? null : attribute.GetImage(type);
        }
    }
}
