namespace Peldevio.ApplicationFramework.Controls.AnimatedLabel
{
    /// <summary>The settings a new animated label starts with.</summary>
    public static class DefaultValue
    {
        /// <summary>How fast the text moves (pixels per second).</summary>
        public const int AnimationSpeed = 50;
    }
}
