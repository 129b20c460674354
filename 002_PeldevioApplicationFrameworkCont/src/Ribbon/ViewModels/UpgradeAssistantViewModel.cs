/*
 * Sets the ribbon's Upgrade Assistant entry's title, font icon and large image once at
 * construction; it adds no commands or state of its own.
 */
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public sealed class UpgradeAssistantViewModel : SystemBaseViewModel
    {
        public UpgradeAssistantViewModel()
        {
            Title = CommandTextsIde.UpgradeAssistantHeader;
            FontIcon = ControlsIde.UpgradeAssistant;
            // The relative path points at an image resource compiled into the Ribbon assembly.
            LargeImage = new Uri("/ApplicationFramework.Controls.Ribbon;component/Images/Common/16x16/ico_i_19_5_01.png", UriKind.Relative);
        }
    }
}
