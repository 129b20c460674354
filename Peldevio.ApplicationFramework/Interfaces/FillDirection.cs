namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// How a <see cref="Common.Graphics.Logic.BrushCF"/> runs from its start colour to its end colour (None: solid).
    /// The screens spell these values in many ways; every spelling is an alias of the value it stands for there.
    /// </summary>
    public enum FillDirection
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        ForwardDiagonal = 3,
        BackwardDiagonal = 4,
        Radial = 5,
        VerticalCenter = 12,

        // Solid: the value the screens pair with an empty end colour.
        Solid = None,
        ModeNone = None,
        Normal = None,
        Downwards = None,
        Downward = None,
        ToRight = None,
        Left = None,
        Forward = None,
        UprightDiagonal = None,
        HorizontalBeginEnd = None,
        FromLeftToRight = None,
        Linear_D1_P0_RelativeAngle = None,

        LeftToRight = Horizontal,
        RightToLeft = Horizontal,
        Right = Horizontal,
        ToLeft = Horizontal,
        ToRightAngle = Horizontal,

        ToBottom = Vertical,
        TopToBottom = Vertical,
        ToDown = Vertical,
        BottomToTop = Vertical,

        FrontDiagonal = ForwardDiagonal,
        BottomRight = ForwardDiagonal,
        FromBottomLeftToTopRight = BackwardDiagonal,

        Radial_D1_P0_RelativeAngle = Radial,
        Square_D1_P2_RelativeAngle = VerticalCenter,
    }
}
