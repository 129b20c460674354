namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Name.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class Name
	{
		public Name()
		{
			// Loads Name.xaml; the group declares no child controls of its own.
			InitializeComponent();
		}
	}
}
