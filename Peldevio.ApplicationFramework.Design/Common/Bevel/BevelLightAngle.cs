namespace Peldevio.ApplicationFramework.Common.Bevel
{
    /// <summary>Where a bevel's light comes from, in degrees clockwise from the right: between TopLeft and TopRight the light falls from above.</summary>
    public enum BevelLightAngle
    {
        TopLeft = 225,
        TopRight = 315
    }
}
