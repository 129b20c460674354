using System;
using System.Windows;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Common.Toolbox
{
    /// <summary>The toolbox item of a screen object: its ribbon group, icon and the object style it is created with.</summary>
    [Serializable]
    public class ControlToolboxItem : PeldevioToolboxItem
    {
        public ControlToolboxItem(Type toolType)
            : base(toolType)
        {
        }

        /// <summary>The toolbox group (ribbon gallery category) the item is shown in.</summary>
        public string GroupName { get; set; }

        /// <summary>The glyph of the icon font that stands for the object, and that font.</summary>
        public string FontIcon { get; set; }

        public FontFamily FontFamily { get; set; }

        /// <summary>The picture of the object in the toolbox.</summary>
        public ImageSource ImageSource { get; set; }

        /// <summary>The object style new objects get (by name and as loaded); none for the default look.</summary>
        public string StyleName { get; set; }

        public Style Style { get; set; }
    }
}
