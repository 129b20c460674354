using System.Windows;

namespace Core.Api.Service
{
    /// <summary>Finds the resources (styles, templates) of the chart controls.</summary>
    public interface IChartResourceFinderService
    {
        ResourceDictionary GetChartResources(string resourceName);
    }
}
