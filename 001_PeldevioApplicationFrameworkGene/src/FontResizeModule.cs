namespace Peldevio.ApplicationFramework.Generated
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.Runtime;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Tools.OpcClient;

    /// <summary>
    /// Sets the font-size tags (Tags.*FontSize) that the screens' texts follow, for the texts of the current language:
    /// each tag gets the size its texts were designed with, made smaller where a text of a loaded screen does not fit
    /// its box at that size. Called after a language change (Background's language buttons) and when Logo_Screen opens.
    /// </summary>
    public class FontResizeModule
    {
        /// <summary>The FontSizePixels of every text designed with a font-size tag.</summary>
        private const int DesignedSize = 11;

        public void ResizeFonts()
        {
            Dictionary<DataItemBase, int> sizes = new Dictionary<DataItemBase, int>();
            foreach (PropertyInfo property in typeof(Tags).GetProperties())
                if (property.Name.EndsWith("FontSize") && property.PropertyType == typeof(GlobalDataItem))
                {
                    DataItemBase tag = (DataItemBase)property.GetValue(Globals.Tags, null);
                    if (tag != null)
                        sizes[tag] = DesignedSize;
                }
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                foreach (Peldevio.ApplicationFramework.Controls.Controls.Form screen in GlobalsBase.LoadedScreens)
                    foreach (DrawablePrimitive primitive in screen.DrawingPrimitives)
                    {
                        TextBase text = primitive as TextBase;
                        if (text == null)
                            continue;
                        foreach (System.Windows.Forms.Binding binding in text.DataBindings)
                        {
                            DataItemProxy proxy = binding.DataSource as DataItemProxy;
                            if (binding.PropertyName == "FontSizePixels" && proxy != null && proxy.DataItem != null && sizes.ContainsKey(proxy.DataItem))
                                sizes[proxy.DataItem] = FittingSize(graphics, text, sizes[proxy.DataItem]);
                        }
                    }
            foreach (KeyValuePair<DataItemBase, int> size in sizes)
                size.Key.Value = size.Value;
        }

        /// <summary>The largest size, up to the one given, at which the object's text fits its box.</summary>
        private static int FittingSize(Graphics graphics, TextBase text, int size)
        {
            string shown = text.MultiLine ? text.DisplayText : (text.DisplayText ?? string.Empty).Replace("\r\n", " ").Replace('\n', ' ');
            if (string.IsNullOrEmpty(shown))
                return size;
            for (; size > 1; size--)
                using (Font font = FontObject.CreateFont(text.FontFamily, size, text.Bold))
                {
                    SizeF needed = text.WordWrap ? graphics.MeasureString(shown, font, text.Width) : graphics.MeasureString(shown, font);
                    if (needed.Width <= text.Width && needed.Height <= text.Height)
                        break;
                }
            return size;
        }
    }
}
