using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Run.xaml에 대한 상호 작용 논리
	/// </summary>
    public partial class Run
    {
        /// <summary>
        /// The RibbonGroup base type comes only from the XAML root element.
        /// </summary>
        public Run()
        {
            InitializeComponent();
        }
    }
}
