using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Interaction logic for ServiceMenu.xaml
	/// </summary>
	public partial class ServiceMenu
	{
		/// <summary>
		/// The base type, RibbonGroup, comes only from the root element of ServiceMenu.xaml.
		/// </summary>
		public ServiceMenu()
		{
			InitializeComponent();
		}
	}
}
