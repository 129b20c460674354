/*
 * Defines an attached HelpID string property that any WPF DependencyObject can carry, read and
 * written through the static GetHelpID and SetHelpID accessors.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Help
{
    public static class HelpProvider
    {
        static HelpProvider()
        {
            // Registered with no metadata, so an unset HelpID reads back as null.
            HelpIDProperty = DependencyProperty.RegisterAttached("HelpID", typeof(String), typeof(HelpProvider));
        }

        public static readonly DependencyProperty HelpIDProperty;

        ///<exclude/>
        [DisplayName("HelpID")]
        [Browsable(false)]
        public static String GetHelpID(DependencyObject obj)
        {
            return (String)obj.GetValue(HelpIDProperty);
        }

        ///<exclude/>
        public static void SetHelpID(DependencyObject obj, String value)
        {
            obj.SetValue(HelpIDProperty, value);
        }
    }
}
