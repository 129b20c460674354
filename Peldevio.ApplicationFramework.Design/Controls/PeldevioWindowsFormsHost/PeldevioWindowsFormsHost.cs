using System.Windows.Forms.Integration;

namespace Peldevio.ApplicationFramework.Controls.PeldevioWindowsFormsHost
{
    /// <summary>A screen element that hosts a Windows Forms control.</summary>
    public class PeldevioWindowsFormsHost : WindowsFormsHost
    {
        /// <summary>The hosted control.</summary>
        public System.Windows.Forms.Control Control
        {
            get { return Child; }
        }
    }
}
