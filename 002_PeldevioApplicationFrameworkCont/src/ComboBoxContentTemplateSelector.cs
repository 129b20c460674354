/*
 * Chooses the item template for a combo box from the type of control that templated the container.
 * The type checks run in a fixed order, each looking up its own resource key, and the first lookup
 * that yields a DataTemplate wins. The plain ComboBox check comes last, and anything it misses
 * falls to the base selector.
 */
using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ComboBoxContentTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // A null item gives a null type here, before any container check.
            var type = item?.GetType();
            var element = container as FrameworkElement;
            // Without a FrameworkElement there is no templated parent or resource lookup, so no
            // template is chosen.
            if (element == null)
            {
                return null;
            }

            // TryFindResource searches from the container up through its resource scopes to
            // application resources. It returns null when the key is absent, and the search then
            // moves on to the next type check.
            if (element.TemplatedParent is Peldevio.ApplicationFramework.Controls.CheckableComboBox)
            {
                if (element.TryFindResource(" CheckableComboTemplate") is DataTemplate dataTemplate)
                {
                    return dataTemplate;
                }
            }

            if (element.TemplatedParent is Peldevio.ApplicationFramework.Controls.Action.ActionComboBox)
            {
                if (element.TryFindResource("IntegerPossibleValuesTemplate") is DataTemplate dataTemplate)
                {
                    return dataTemplate;
                }
            }

            if (element.TemplatedParent is Peldevio.ApplicationFramework.Controls.RibbonContent.PeldevioFontComboBox)
            {
                if (element.TryFindResource("FontTemplate") is DataTemplate dataTemplate)
                {
                    return dataTemplate;
                }
            }

            if (element.TemplatedParent is Peldevio.ApplicationFramework.Controls.ScreenBrowseControl.ScreenBrowserComboBox)
            {
                if (element.TryFindResource("ScreenBrowseHistoryTemplate") is DataTemplate dataTemplate)
                {
                    return dataTemplate;
                }
            }

            if (element.TemplatedParent is Peldevio.ApplicationFramework.Controls.RibbonContent.PeldevioFontSizeComboBox)
            {
                if (element.TryFindResource("FontSizeTemplate") is DataTemplate dataTemplate)
                {
                    return dataTemplate;
                }
            }

            if (element.TemplatedParent is ImageTextComboBox)
            {
                if (element.TryFindResource(" ImageTextComboTemplate") is DataTemplate dataTemplate)
                {
                    return dataTemplate;
                }
            }

            // This check comes after the specific types, so any of them that is a ComboBox but
            // whose own key is missing still gets this template.
            if (element.TemplatedParent is System.Windows.Controls.ComboBox)
            {
                if (element.TryFindResource(" ComboTemplate") is DataTemplate dataTemplate)
                {
                    return dataTemplate;
                }
            }
            // The base DataTemplateSelector returns null, so WPF falls back to its default item
            // display.
            return base.SelectTemplate(item, container);
        }
    }
}
