namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum ShadowAngle
    {
        /// <summary>No shadow.</summary>
        None = -1,
        Right = 0,
        TopRight = 45,
        Top = 90,
        TopLeft = 135,
        Left = 180,
        BottomLeft = 225,
        Bottom = 270,
        BottomRight = 315,
        /// <summary>
        /// The short names are aliases with the same values, so converting such a value to text may
        /// give either name.
        /// </summary>
        R = Right,
        UR = TopRight,
        U = Top,
        UL = TopLeft,
        L = Left,
        LL = BottomLeft,
        Lower = Bottom,
        LR = BottomRight
    }
}
