using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Enums
{
    /// <summary>What a terminal allows on one of its COM ports: the modes it offers and whether the user may choose.</summary>
    public interface IComPortSettings
    {
        IEnumerable<IComPortMode> PortModes { get; }

        bool Configurable { get; }

        bool Disabled { get; }
    }
}
