/*
 * Enables or disables a ribbon toolbox command according to whether its item can be used on the
 * current terminal. The item's type comes from the reflection-only service. Types that are not
 * controls are always allowed, and control types are allowed only if the service reports them as
 * supported.
 */
using System;
using Peldevio.ApplicationFramework.Controls.Ribbon.Commands;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels.Helpers
{
    public class ToolboxItemAvailabilityResolver
    {
        readonly IReflectionOnlyService _reflectionOnlyService;



        public ToolboxItemAvailabilityResolver(IReflectionOnlyService reflectionOnlyService)
        {
            _reflectionOnlyService = reflectionOnlyService;
        }


        
        public void SetAvailabilityBasedOnCurrentTerminal(ToolboxItemCommand toolboxItemCommand)
        {
            try
            {
                // When the type cannot be resolved, IsEnabled is left as it was rather than forced
                // to false.
                var type = _reflectionOnlyService.GetType(toolboxItemCommand.ToolboxItem);

                if (type == null)
                {
                    return;
                }

                toolboxItemCommand.IsEnabled = IsAvailableForCurrentTerminal(type);
            }
            catch (ArgumentNullException)
            {
                toolboxItemCommand.IsEnabled = false;
            }
        }

        private bool IsAvailableForCurrentTerminal(IRemoteType type)
        {
            return !_reflectionOnlyService.IsControlType(type.FullName, type.Assembly.Location) || _reflectionOnlyService.IsControlTypeSupported(type);
        }

    }
}
