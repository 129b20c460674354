using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDynamicsAdorner
    {
        event EventHandler Changed;
        /// <summary>
        /// Returns nothing, so callers cannot tell whether an animation was running.
        /// </summary>
        void EndAnimation();
    }
}
