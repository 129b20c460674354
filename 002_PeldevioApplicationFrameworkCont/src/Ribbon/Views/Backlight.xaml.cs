using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Interaction logic for Backlight.xaml
	/// </summary>
	public partial class Backlight
	{
		public Backlight()
		{
			// Builds the group from Backlight.xaml; no markup-declared content exists before this
			// call.
			InitializeComponent();
		}
	}
}
