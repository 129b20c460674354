using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILayoutObjectAdapter
    {
        double Left { get; set; }
        double Top { get; set; }
        double Width { get; set; }
        double Height { get; set; }
        /// <summary>
        /// Read-only here; rotation cannot be set through this adapter.
        /// </summary>
        double RotationAngle { get; }
        /// <summary>
        /// fixedCorner picks the corner that keeps its position while width and height change.
        /// </summary>
        void Resize(double width, double height, Corner fixedCorner);
        double GetValue(DependencyProperty dependencyProperty);
        void SetValue(DependencyProperty dependencyProperty, double value);
    }
}
