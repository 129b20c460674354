namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The sizes (in pixels) the touch controls have until they are set: large enough to be hit with a finger.</summary>
    public static class DefaultValues
    {
        public const int TouchComboBoxItemHeight = 40;
        public const int TouchComboBoxArrowBoxWidth = 40;
        public const int TouchListBoxItemHeight = 40;
        public const int TouchListBoxScrollBarWidth = 30;
    }
}
