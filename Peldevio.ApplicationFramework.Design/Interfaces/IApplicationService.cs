using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IApplicationService
    {
        event EventHandler UserIdle;
        /// <summary>
        /// UserIdling and UserIdle are distinct events; nothing here sets their order.
        /// </summary>
        event EventHandler UserIdling;
    }
}
