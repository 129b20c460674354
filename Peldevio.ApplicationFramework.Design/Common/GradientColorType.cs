namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>Which colour of a gradient: where it starts or where it ends.</summary>
    public enum GradientColorType
    {
        PrimaryColor
    }
}
