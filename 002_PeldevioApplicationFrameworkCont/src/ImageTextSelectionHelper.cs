/*
 * Maps an ItemStyles value to a DataTemplate taken from a resource dictionary that all instances
 * share. GetItemTemplate records the requested style and picks a resource key for it.
 * GetItemResource creates the dictionary from its pack URI on first use, then looks the key up.
 */
using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ImageTextSelectionHelper
    {
        /// <summary>
        /// Static, so the dictionary is created on the first lookup by any helper and reused by
        /// every later one.
        /// </summary>
        private static ResourceDictionary m_ResourceDictionary;
        private ItemStyles m_ItemStyle;
        private const string c_TextTemplateString = "TextTemplate";
        private const string c_ImageBorderTemplateString = "ImageBorderTemplate";
        private const string c_ImageDescriptionTemplateString = "ImageDescriptionTemplate";
        private const string c_TextDescriptionTemplateString = "TextDescriptionTemplate";
        private const string c_FontTemplateString = "FontTemplate";
        private const string c_GeneralTemplateString = "GeneralTemplate";
        private const string c_CheckBoxTemplateString = "CheckBoxTemplate";

        public DataTemplate GetItemTemplate(ItemStyles itemStyle)
        {
            this.m_ItemStyle = itemStyle;
            // Seven styles have keys; any other value falls through to null, which clears the
            // caller's ItemTemplate.
            switch (this.m_ItemStyle)
            {
                case ItemStyles.Text:
                    return this.GetItemResource("TextTemplate");
                case ItemStyles.ImageAndText:
                    return this.GetItemResource("ImageBorderTemplate");
                case ItemStyles.ImageAndTextAndDescription:
                    return this.GetItemResource("ImageDescriptionTemplate");
                case ItemStyles.TextAndDescription:
                    return this.GetItemResource("TextDescriptionTemplate");
                case ItemStyles.Font:
                    return this.GetItemResource("FontTemplate");
                case ItemStyles.General: 
                    return this.GetItemResource("GeneralTemplate");
                case ItemStyles.CheckBox:
                    return this.GetItemResource("CheckBoxTemplate");
            }
            return null;
        }

        private DataTemplate GetItemResource(string resourceKey)
        {
            //Try to load the ResourceDictionary for ImageTextListBox once
            if (ImageTextSelectionHelper.m_ResourceDictionary == null)
            {
                ImageTextSelectionHelper.m_ResourceDictionary = new ResourceDictionary();
                ImageTextSelectionHelper.m_ResourceDictionary.Source = new Uri("/Peldevio.ApplicationFramework.Controls;component/Common/Controls/ImageTextListBox/Themes/Generic.xaml", UriKind.Relative);
            }
            // The as cast yields null rather than throwing when the resource under the key is not
            // a DataTemplate.
            return ImageTextSelectionHelper.m_ResourceDictionary[resourceKey] as DataTemplate;
        }
    }
}
