/*
 * Defines the ribbon view models for the primary and secondary Y axes. Each one passes its
 * YAxisTypes value to YAxisViewModelBase and sets a localized title and a pack-URI icon from this
 * assembly. Each returns its own axis name, "Y1" or "Y2", from GetAxisName.
 */
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Controls.Chart;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Chart
{
    /// <summary>
    /// Y軸的ViewModel
    /// </summary>
    public class Y1AxisViewModel : YAxisViewModelBase
    {
        public Y1AxisViewModel()
            : base(YAxisTypes.PrimaryYAxis)
        {
            Title = CommandTextsIde.YAxisSettingsTitle;
            LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Controls;component/Resources/Icons/YAxisSettings. 32x.png");
        }

        protected override string GetAxisName()
        {
            return "Y1";
        }
    }

    /// <summary>
    /// Y2軸的ViewModel
    /// </summary>
    public class Y2AxisViewModel : YAxisViewModelBase
    {
        public Y2AxisViewModel()
            : base(YAxisTypes.SecondaryYAxis)
        {
            Title = CommandTextsIde.YTwoAxisSettingsTitle;
            LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Controls;component/Resources/Icons/yaxissettings02.png");
        }

        protected override string GetAxisName()
        {
            return "Y2";
        }
    }

}
