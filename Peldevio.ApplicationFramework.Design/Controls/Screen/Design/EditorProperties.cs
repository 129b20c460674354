using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Screen.Design
{
    /// <summary>What the screen editor keeps on a designed element: hidden from the design surface, or locked against moving and sizing.</summary>
    public static class EditorProperties
    {
        /// <summary>
        /// Attached, so any designed element can carry it. Both flags default to false, meaning
        /// shown and unlocked.
        /// </summary>
        public static readonly DependencyProperty IsHiddenProperty = DependencyProperty.RegisterAttached(
            "IsHidden", typeof(bool), typeof(EditorProperties), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty IsLockedProperty = DependencyProperty.RegisterAttached(
            "IsLocked", typeof(bool), typeof(EditorProperties), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// XAML finds attached properties through this static Get/Set naming pattern. A null
        /// element throws NullReferenceException.
        /// </summary>
        public static bool GetIsHidden(DependencyObject element) { return (bool)element.GetValue(IsHiddenProperty); }
        public static void SetIsHidden(DependencyObject element, bool value) { element.SetValue(IsHiddenProperty, value); }
        public static bool GetIsLocked(DependencyObject element) { return (bool)element.GetValue(IsLockedProperty); }
        public static void SetIsLocked(DependencyObject element, bool value) { element.SetValue(IsLockedProperty, value); }
    }
}
