using System;
using System.Windows;
using System.Windows.Markup;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>
    /// Declares the ResourceDictionary return type so XAML tooling can type-check the extension's
    /// use.
    /// </summary>
    [MarkupExtensionReturnType(typeof(ResourceDictionary))]
    public class ChartResourceFinder : MarkupExtension
    {
        public string ResourceName { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The dictionary comes from the service registered in ServiceContainerCF, not from the
            // XAML service provider, so the extension only works once that service is registered.
            return ServiceContainerCF.GetService<IChartResourceFinderService>().GetChartResources(ResourceName);
        }
    }
}
