using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerViewControl
    {
        /// <summary>
        /// A Windows Forms Control, unlike the WPF types used elsewhere in these interfaces.
        /// </summary>
        Control Parent { get; }
    }
}
