using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The security settings a screen element carries: the groups that may use it, and how it shows when access is denied.</summary>
    public static class SecurityProperties
    {
        /// <summary>
        /// Attached, so any screen element can carry them. Unset elements read None and Visible.
        /// </summary>
        public static readonly DependencyProperty SecurityGroupsRequiredProperty = DependencyProperty.RegisterAttached(
            "SecurityGroupsRequired", typeof(SecurityGroups), typeof(SecurityProperties), new FrameworkPropertyMetadata(SecurityGroups.None));

        public static readonly DependencyProperty VisibilityOnAccessDeniedProperty = DependencyProperty.RegisterAttached(
            "VisibilityOnAccessDenied", typeof(VisibilityModes), typeof(SecurityProperties), new FrameworkPropertyMetadata(VisibilityModes.Visible));

        /// <summary>
        /// XAML finds attached properties through this static Get/Set naming pattern. A null
        /// element throws NullReferenceException.
        /// </summary>
        public static SecurityGroups GetSecurityGroupsRequired(DependencyObject element)
        {
            return (SecurityGroups)element.GetValue(SecurityGroupsRequiredProperty);
        }

        public static void SetSecurityGroupsRequired(DependencyObject element, SecurityGroups value)
        {
            element.SetValue(SecurityGroupsRequiredProperty, value);
        }

        public static VisibilityModes GetVisibilityOnAccessDenied(DependencyObject element)
        {
            return (VisibilityModes)element.GetValue(VisibilityOnAccessDeniedProperty);
        }

        public static void SetVisibilityOnAccessDenied(DependencyObject element, VisibilityModes value)
        {
            element.SetValue(VisibilityOnAccessDeniedProperty, value);
        }
    }
}
