using System.Collections.Generic;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Xaml is settable, so the whole view can be replaced as text.
    /// </summary>
    public interface IScreenDesignerView
    {
        string Xaml { get; set; }
        void ApplyAdornersOnSelectedElements();
        IScreenRootDesigner RootDesigner { get; }
        void AddElements(IList<FrameworkElement> elements);
        void RemoveElements(IList<FrameworkElement> elements);
    }
}
