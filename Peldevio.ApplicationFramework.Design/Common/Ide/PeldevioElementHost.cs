using System.Windows.Forms.Integration;

namespace Peldevio.ApplicationFramework.Common.Ide
{
    /// <summary>Hosts a WPF element in the designer's Windows Forms editors.</summary>
    public class PeldevioElementHost : ElementHost
    {
    }
}
