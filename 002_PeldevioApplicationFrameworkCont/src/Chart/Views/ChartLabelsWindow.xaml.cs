/*
 * Code-behind for a WPF dialog window whose content is defined in its paired XAML markup; loading
 * that markup on construction is its only logic.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Controls.Chart.ViewModels;

namespace Peldevio.ApplicationFramework.Controls.Chart.Views
{
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Design team doesn't want this now")]
    public partial class ChartLabelsWindow : DialogWindow
    {
        #region Constructor(s)

        public ChartLabelsWindow()
        {
            // Builds the XAML-defined content and named elements; without this call the window
            // opens empty.
            InitializeComponent();
        }

        #endregion Constructor(s)
    }
}
