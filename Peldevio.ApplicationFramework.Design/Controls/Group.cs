using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The design-time group: screen elements grouped into one, kept in <see cref="ItemsControl.Items"/> at their own positions.</summary>
    public class Group : ItemsControl
    {
        static Group()
        {
            ItemsPanelProperty.OverrideMetadata(typeof(Group), new FrameworkPropertyMetadata(new ItemsPanelTemplate(new FrameworkElementFactory(typeof(Canvas)))));
        }
    }
}
