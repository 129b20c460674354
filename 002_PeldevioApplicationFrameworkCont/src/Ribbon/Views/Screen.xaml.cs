using System.ComponentModel.Design;
using System.Resources;
using System.Windows.Forms;
using DrawingSize = System.Drawing.Size;
using System.Drawing;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
	/// <summary>
	/// Screen.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class Screen
	{
		public Screen()
		{
			// Must run before touching m_AddScreen, m_ScreenGallery or m_DeleteScreen; they stay
			// null until then.
			InitializeComponent();
		}
	}
}
