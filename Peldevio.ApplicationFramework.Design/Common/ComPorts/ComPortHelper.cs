using System;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.ComPorts
{
    /// <summary>A COM port mode as its name in the port lists ("RS485 Half Duplex") and back.</summary>
    public static class ComPortHelper
    {
        public static string ConvertPortModeEnumToPortModeString(PortMode portMode)
        {
            return portMode.ToString().Replace('_', ' ');
        }

        /// <summary>The mode of that name (any case); the plain serial mode for a name that no mode has.</summary>
        public static PortMode ConvertPortModeStringToPortModeEnum(string portMode)
        {
            PortMode mode;
            return Enum.TryParse((portMode ?? string.Empty).Replace(' ', '_'), true, out mode) && Enum.IsDefined(typeof(PortMode), mode) ? mode : PortMode.SerialMode;
        }
    }
}
