namespace Peldevio.ApplicationFramework.Common.Graphics.Logic
{
    /// <summary>
    /// The direction (degrees, counter-clockwise from the right) in which an effect's shadow falls. The screens write
    /// 315 degrees (towards the bottom right) in many spellings; each is an alias of it.
    /// </summary>
    public enum LightAngle
    {
        Degrees315 = 315,

        TopLeft = Degrees315,
        SE = Degrees315,
        LA_315 = Degrees315,
        _315_Degrees = Degrees315,
        NorthWest = Degrees315,
        A315 = Degrees315,
        LightAngle315 = Degrees315,
        Angle315 = Degrees315,
        _315 = Degrees315,
        NE = Degrees315,
        Radiant225 = Degrees315,
        LightRight = Degrees315,
        Degree315 = Degrees315,
    }
}
