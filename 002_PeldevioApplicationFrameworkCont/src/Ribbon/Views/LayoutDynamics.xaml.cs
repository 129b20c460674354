using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Interaction logic for LayoutDynamics.xaml
	/// </summary>
	public partial class LayoutDynamics
	{
		public LayoutDynamics()
		{
			// Builds the group from LayoutDynamics.xaml; no markup-declared content exists before
			// this call.
			InitializeComponent();
		}
	}
}
