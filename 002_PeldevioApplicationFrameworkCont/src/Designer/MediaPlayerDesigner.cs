using System;
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class MediaPlayerDesigner : ControlDesignerBase
    {
        public MediaPlayerDesigner(IServiceProvider serviceProvider) : base(serviceProvider) { }

        protected override void TargetChanged(FrameworkElement frameworkElement, ITerminal oldTerminal, ITerminal newTerminal)
        {
            // Any nonzero ExternalMemCardSupport on the new panel makes the player use the
            // external card as its source; a zero value leaves the setting unchanged.
            if (newTerminal.ExternalMemCardSupport != 0)
            {
                (frameworkElement as Peldevio.ApplicationFramework.Controls.Media.MediaPlayer).UseExternalCFcardAsSource = true;
            }
        }
    }
}
