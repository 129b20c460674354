using System.Windows;
using Microsoft.Windows.Controls.Ribbon;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Interaction logic for SystemServers.xaml
	/// </summary>
	public partial class SystemServers
	{
		public SystemServers()
		{
			// Builds the group from SystemServers.xaml; no markup-declared content exists before
			// this call.
			InitializeComponent();
		}
	}
}
