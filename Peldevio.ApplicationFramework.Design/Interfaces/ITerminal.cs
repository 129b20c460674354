using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Enums;
using System.Collections.Generic;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The target panel type and its capabilities. ComPortModes maps ports to IComPortSettings
    /// here, while IProject maps them to PortMode.
    /// </summary>
    public interface ITerminal
    {
        bool IsPC { get; }
        IDictionary<ComPort, IComPortSettings> ComPortModes { get; }
        bool IsHeadless { get; }
        bool IsKeyPanel { get; }
        PanelTypeGroup PanelTypeGroup { get; }
        Size ScreenSize { get; }
        /// <summary>
        /// The only settable member of this interface.
        /// </summary>
        IScreenRotation ScreenRotation { get; set; }
        double ItemWidthScaleFactor { get; }
        double ItemHeightScaleFactor { get; }
        int ExternalMemCardSupport { get; }
        int SortingPriority { get; }
        bool SupportChangeResolution { get; }
        bool SupportRotate { get; }
    }
}
