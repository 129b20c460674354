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
            // With no external memory card on the new panel, the player must not keep the card as
            // its source; otherwise the setting is left unchanged.
            if (newTerminal.ExternalMemCardSupport == 0)
            {
                (frameworkElement as Peldevio.ApplicationFramework.Controls.Media.MediaPlayer).UseExternalCFcardAsSource = false;
            }
        }
    }
}
