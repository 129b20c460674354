/*
 * Ribbon view model for the chart's X axis. Its constructor sets a localized title and a large
 * icon from this assembly's pack URI and marks the axis as available. GetAxisName supplies "X" to
 * the base class.
 */
using Peldevio.ApplicationFramework.Resources.Texts;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Chart
{
    public class XAxisViewModel : AxisViewModelBase
    {
        public XAxisViewModel()
        {
            Title = CommandTextsIde.XAxisSettingsTitle;
            LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Controls;component/Resources/Icons/XAxisSettings. 32x.png");
            IsAxisAvailable = true;
        }

        protected override string GetAxisName()
        {
            return "X";
        }
    }
}
