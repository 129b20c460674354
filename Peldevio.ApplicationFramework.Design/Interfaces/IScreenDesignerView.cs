using System.Collections.Generic;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenDesignerView
    {
        string Xaml { get; set; }
        void ApplyAdornersOnSelectedElements();
        void RemoveElements(IList<FrameworkElement> elements);
    }
}
