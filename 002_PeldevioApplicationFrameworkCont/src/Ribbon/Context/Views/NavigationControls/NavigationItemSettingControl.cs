/*
 * Declares a templated control that is drawn by a default style keyed to its own type. It exposes
 * two integer dependency properties, BorderRangeMin and BorderRangeMax, which default to 180 and
 * 214. The code here neither reads them nor checks that the minimum stays below the maximum.
 */
using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.Views.NavigationControls
{
	public class NavigationItemSettingControl : Control
	{
		#region Properties
        public static readonly DependencyProperty BorderRangeMinProperty = DependencyProperty.Register("BorderRangeMin",
            typeof (int), typeof (NavigationItemSettingControl), new FrameworkPropertyMetadata(180));
        public int BorderRangeMin
        {
            get { return (int) GetValue(BorderRangeMinProperty); }
            set { SetValue(BorderRangeMinProperty, value); }
        }

        public static readonly DependencyProperty BorderRangeMaxProperty = DependencyProperty.Register("BorderRangeMax",
            typeof (int), typeof (NavigationItemSettingControl), new FrameworkPropertyMetadata(214));
        public int BorderRangeMax
        {
            get { return (int) GetValue(BorderRangeMaxProperty); }
            set { SetValue(BorderRangeMaxProperty, value); }
        }
		#endregion

		#region Constructor
		/// <summary>
		/// Overriding DefaultStyleKey makes WPF look up a style keyed by this type, usually from
		/// the theme dictionary. Without it the control would fall back to the base Control style.
		/// </summary>
		static NavigationItemSettingControl()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(NavigationItemSettingControl), new FrameworkPropertyMetadata(typeof(NavigationItemSettingControl)));
		}
		#endregion
	}
}
