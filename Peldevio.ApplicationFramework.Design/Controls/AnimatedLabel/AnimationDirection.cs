namespace Peldevio.ApplicationFramework.Controls.AnimatedLabel
{
    /// <summary>The way the text of an animated label moves.</summary>
    public enum AnimationDirection
    {
        LeftToRight
    }
}
