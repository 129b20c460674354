using System.Drawing;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>An effect painted behind an object (e.g. its drop shadow).</summary>
    public interface IBitmapEffect
    {
        void DrawBehind(Graphics graphics, Rectangle bounds);
    }
}
