using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Controls;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Format.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class Format
	{
		/// <summary>
		/// Base is PeldevioRibbonGroup, set by the XAML root, unlike sibling groups.
		/// </summary>
		public Format()
		{
			// Named pickers, galleries and menu items stay null until this runs.
			InitializeComponent();
		}
	}
}
