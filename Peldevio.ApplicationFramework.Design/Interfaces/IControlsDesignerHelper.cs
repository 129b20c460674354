using System.Collections.Generic;
using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IControlsDesignerHelper
    {
        IServiceProvider ServiceProvider { get; }
        /// <summary>
        /// initializationValues is keyed by property name; the bool reports the outcome.
        /// </summary>
        bool FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues);
        void FinalizeDeleteControl(FrameworkElement control);
        AdditionalFileInfoList GetAdditionalFileInfo(FrameworkElement frameworkElement);
        /// <summary>
        /// Clear and FinalizeDeleteControl are separate calls; neither implies the other here.
        /// </summary>
        void Clear(FrameworkElement control);
        void TargetChanged(FrameworkElement frameworkElement, ITerminal oldTerminal, ITerminal newTerminal);
    }
}
