/*
 * Code-behind for a XAML user control; the constructor only loads its markup, and warning 1591 is
 * muted for undocumented members.
 */
#pragma warning disable 1591

namespace Peldevio.ApplicationFramework.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// PrioritizableGridView
    /// </summary>
    public partial class PrioritizableGridView : System.Windows.Controls.UserControl {
        public PrioritizableGridView() {
            this.InitializeComponent();
        }
    }
}


#pragma warning restore 1591
