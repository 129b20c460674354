using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Interaction logic for Functions.xaml
	/// </summary>
	public partial class Functions
	{
		/// <summary>
		/// The base type, RibbonGroup, comes only from the root element of Functions.xaml.
		/// </summary>
		public Functions()
		{
			InitializeComponent();
		}
	}
}
