namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The names of the arguments the controls' assertions check.</summary>
    public static class CoreControlsString
    {
        public const string DependencyObjectArgument = "dependencyObject";
    }
}
