using System.Collections.Generic;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Xaml.Serializer
{
    /// <summary>Turns screen elements into one XAML text and back (copy, undo, saved styles).</summary>
    public interface IXamlSerializer
    {
        string Serialize(IList<FrameworkElement> elements);

        IList<FrameworkElement> Deserialize(string xaml);
    }
}
