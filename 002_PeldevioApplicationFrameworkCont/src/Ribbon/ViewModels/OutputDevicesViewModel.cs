/*
 * Supplies the ribbon group and its lazily built command for output device settings. Running the
 * command opens the property sheet for the printer device. Each service it depends on is looked up
 * on demand, and if the property sheet service, the device manager or the printer is missing, the
 * command does nothing.
 */
using System;
using System.Windows.Input;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public class OutputDevicesViewModel : SystemBaseViewModel
    {
        private ICommand outputDevicesCommand;

        public OutputDevicesViewModel()
        {
            Title = CommandTextsIde.OutputDevicesGroupTitle;

            LargeImage = new System.Uri(@"/ControlsIde;component/Images/OutputDevicesLargeCommand.png", UriKind.Relative);
            FontIcon = @"\Ribbons_Tahoma;component/Fonts/#Ribbons_Tahoma";
        }

        public ICommand OutputDevicesCommand
        {
            get
            {
                if (outputDevicesCommand == null)
                {
                    // Built once and cached; the command is bound to this view model and runs
                    // OnShowOutputDevice.
                    outputDevicesCommand = new LocalDelegateCommand(this, OnShowOutputDevice)
                    {
                        LargeImageUri = new System.Uri(@"/ControlIde;component/Images/OutputDevices32.png", UriKind.Relative),  
                        SmallImageUri = new System.Uri(@"/ControlIde;component/Images/OutputDevices16.png", UriKind.Relative), 
                        Text = CommandTextsIde.OutputDevicesSettings,
                        ToolTipDescription = CommandTextsIde.OutputDevicesTooltip,
                        ToolTipTitle = CommandTextsIde.OutputDevicesTooltipHeader,
                        FontIcon = @"\Ribbons_Tahoma;component/Fonts/#Ribbons_Tahoma",
                    };
                }
                return outputDevicesCommand;
            }
        }

        /// <summary>
        /// Returns silently at the first missing piece: the inherited property sheet service, the
        /// device manager service, then a printer device.
        /// </summary>
        private void ShowOutputDevice()
        {
            if (this.PropertySheetService == null)
                return;

            var outputDeviceManagerService = ServiceContainerCF.GetServiceSafe<IDeviceManagerService>();
            if (outputDeviceManagerService == null)
                return;

            var printer = outputDeviceManagerService.GetOutputDevice<IPrinterDevice>();
            if (printer == null)
                return;

            // Opens the property sheet for the printer device returned by the device manager.
            this.PropertySheetService.Show(printer);
        }

        private void OnShowOutputDevice()
        {
            ShowOutputDevice();
        }
    }
}
