using System.Windows;
using System.Windows.Input;
using Microsoft.Windows.Controls.Ribbon;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    /// <summary>
    /// Defines the Ribbon Application menu control having the support of menu Traversal from Tab Control to MenuButton to RibbonSplitButton
    /// </summary>
    public class PeldevioRibbonApplicationMenu : RibbonApplicationMenu
    {
        /// <summary>
        /// Overrides the parents OnPreviewKeyDown event with handling
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Tab is taken out of the base handling so focus can move to the next element
            // predicted in tab order.
            if (e.Key == Key.Tab)
            {
                DependencyObject dependencyObject = e.OriginalSource as DependencyObject;
                if (dependencyObject != null)
                {
                    UIElement currentElement = dependencyObject as UIElement;
                    if (currentElement != null)
                    {
                        // Focus is moved to the next element in tab order, which may be either a
                        // UIElement or a ContentElement, so both are tried.
                        DependencyObject nextElement = currentElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)) ? Keyboard.FocusedElement as DependencyObject : null;
                        if (nextElement != null)
                        {
                            UIElement nextUIELelement = nextElement as UIElement;
                            if (nextUIELelement != null)
                            {
                                // The event is marked handled only when focus really moved;
                                // otherwise Tab continues its normal routing.
                                e.Handled = nextUIELelement.Focus();
                            }
                            else
                            {
                                ContentElement contentElement = nextElement as ContentElement;
                                if (contentElement != null)
                                {
                                    e.Handled = contentElement.Focus();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Keys other than Tab keep the standard application menu behaviour.
                base.OnPreviewKeyDown(e);
            }
        }
    }
}
