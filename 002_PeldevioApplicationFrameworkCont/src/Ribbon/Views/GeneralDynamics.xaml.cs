using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Interaction logic for GeneralDynamics.xaml
	/// </summary>
	public partial class GeneralDynamics
	{
		/// <summary>
		/// The base type, RibbonGroup, comes only from the root element of GeneralDynamics.xaml.
		/// </summary>
		public GeneralDynamics()
		{
			InitializeComponent();
		}
	}
}
