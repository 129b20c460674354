using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The designer of one screen: its window, default view, elements and selection. Select takes
    /// one element, a collection, or a collection with a SelectionTypes mode.
    /// </summary>
    public interface IScreenRootDesigner
    {
        IScreen ScreenWindow { get; }
        IScreenDesignerView DefaultView { get; }
        IEnumerable<FrameworkElement> Elements { get; }
        FrameworkElement FindElementByName(string name);
        void Select(FrameworkElement element);
        void Select(ICollection<FrameworkElement> elements);
        void Select(ICollection<FrameworkElement> elements, SelectionTypes selectionType);
        void SelectOneElement();
        void ClearSelection();
    }
}
