using System.Windows;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Common.Extensions
{
    public static class VisualTreeNavigator
    {
        /// <summary>The element at or below the given one in the visual tree that has the keyboard focus; null when none has.</summary>
        public static UIElement FindFocusedElementDownInTree(DependencyObject element)
        {
            UIElement uiElement = element as UIElement;
            if (uiElement != null && uiElement.IsKeyboardFocused)
                return uiElement;
            if (!(element is Visual))
                return null;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                UIElement focused = FindFocusedElementDownInTree(VisualTreeHelper.GetChild(element, i));
                if (focused != null)
                    return focused;
            }
            return null;
        }
    }
}
