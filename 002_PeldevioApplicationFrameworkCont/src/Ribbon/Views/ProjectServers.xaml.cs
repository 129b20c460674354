using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// ProjectServers.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ProjectServers
    {
        public ProjectServers()
        {
            // Loads the RibbonGroup markup declared in ProjectServers.xaml into this instance.
            InitializeComponent();
        }
    }
}
