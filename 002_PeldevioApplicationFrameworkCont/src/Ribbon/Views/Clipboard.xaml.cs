namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Clipboard.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class Clipboard
	{
		public Clipboard()
		{
			// Loads Clipboard.xaml, which declares no named controls to wire up.
			InitializeComponent();
		}
	}
}
