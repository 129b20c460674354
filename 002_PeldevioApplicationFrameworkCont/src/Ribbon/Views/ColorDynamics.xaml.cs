using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Interaction logic for ColorDynamics.xaml
	/// </summary>
	public partial class ColorDynamics
	{
		/// <summary>
		/// The base type, RibbonGroup, comes only from the root element of ColorDynamics.xaml.
		/// </summary>
		public ColorDynamics()
		{
			InitializeComponent();
		}
	}
}
