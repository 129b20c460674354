using System.Windows;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Utilities
{
    public class TextHelper
    {
        /// <summary>
        /// Returns false for any element that is not an ITextItem, including null.
        /// </summary>
        public static bool IsMultiline(FrameworkElement frameworkElement)
        {
            if (!(frameworkElement is ITextItem))
            {
                return false;
            }

            return ((ITextItem)frameworkElement).MultiLine;
        }

        public static bool IsWordWrap(FrameworkElement frameworkElement)
        {
            if (!(frameworkElement is ITextItem))
            {
                return false;
            }

            return ((ITextItem)frameworkElement).WordWrap;
        }

        /// <summary>
        /// Returns false for any element that is not an ILabelItem, including null; the setters
        /// below silently ignore such elements.
        /// </summary>
        public static bool IsAutoSize(FrameworkElement frameworkElement)
        {
            if (!(frameworkElement is ILabelItem))
            {
                return false;
            }

            return ((ILabelItem)frameworkElement).AutoSize;
        }

        public static void SetAutoSize(FrameworkElement frameworkElement, bool value)
        {
            if (!(frameworkElement is ILabelItem))
            {
                return;
            }

            ((ILabelItem)frameworkElement).AutoSize = value;
        }

        public static bool IsAutoStretchFont(FrameworkElement frameworkElement)
        {
            if (!(frameworkElement is ILabelItem))
            {
                return false;
            }

            return ((ILabelItem)frameworkElement).AutoStretchFont;
        }

        public static void SetAutoStretchFont(FrameworkElement frameworkElement, bool value)
        {
            if (!(frameworkElement is ILabelItem))
            {
                return;
            }

            ((ILabelItem)frameworkElement).AutoStretchFont = value;
        }

        /// <summary>
        /// In some cases LabelItem fails to get a size set which represents width property value.
        /// This situation happens most commonly when the item has AutoSize property set to True and
        /// after switching to AuotSize False the item goes outside of its screen. Therefore this
        /// method calculates and sets the correct size of the item.
        /// </summary>
        public static void CorrectTextWithAutoSizeToggle(FrameworkElement frameworkElement)
        {
            // Only label items with AutoSize off are corrected; with AutoSize on the item sizes
            // itself.
            if (!(frameworkElement is ILabelItem) || IsAutoSize(frameworkElement))
            {
                return;
            }

            var item = Peldevio.ApplicationFramework.Controls.Layout.LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(frameworkElement);

            if (item == null)
            {
                return;
            }

            double width = item.Width;

            double height = item.Height;

            // The laid-out width falling short of the set width is the mis-sizing to correct.
            if (frameworkElement.ActualWidth < width)
            {
                ILabelItem labelItem = (ILabelItem)frameworkElement;
                // Toggling AutoSize on with zero size forces a measure at natural size;
                // UpdateLayout must run before AutoSize is switched off again.
                labelItem.AutoSize = true;
                item.Width = 0;
                item.Height = 0;
                frameworkElement.UpdateLayout();
                labelItem.AutoSize = false;
                item.Width = width;
            }

            // Restores the original height if the relayout shrank it.
            if (item.Height < height)
            {
                item.Height = height;
            }
        }
    }
}
