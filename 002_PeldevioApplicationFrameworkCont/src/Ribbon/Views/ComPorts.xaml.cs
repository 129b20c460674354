using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Interaction logic for ComPorts.xaml
	/// </summary>
	public partial class ComPorts
	{
		public ComPorts()
		{
			// Builds the group from ComPorts.xaml; no markup-declared content exists before this
			// call.
			InitializeComponent();
		}
	}
}
