using System.Windows;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertyAdapters.Appearance
{
    /// <summary>Finds the appearance adapter of a designed object through the appearance adapter service of its designer
    /// (or the one the application registered).</summary>
    public static class AppearanceAdapterService
    {
        /// <summary>The object's appearance adapter, or null when no service gives one.</summary>
        public static IAppearanceAdapter GetAdapter(object element)
        {
            IAppearanceAdapterService service = (element as DependencyObject).GetServiceSafe<IAppearanceAdapterService>()
                ?? ServiceContainerCF.GetServiceSafe<IAppearanceAdapterService>();
            return service == null ? null : service.GetAppearanceAdapter(element);
        }
    }
}
