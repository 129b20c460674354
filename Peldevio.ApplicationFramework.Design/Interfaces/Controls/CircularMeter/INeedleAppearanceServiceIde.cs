namespace Peldevio.ApplicationFramework.Interfaces.Controls.CircularMeter
{
    public interface INeedleAppearanceServiceIde
    {
    }
}
