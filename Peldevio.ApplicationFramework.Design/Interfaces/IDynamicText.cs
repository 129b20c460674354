using Peldevio.ApplicationFramework.Common.Dynamics;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDynamicText
    {
        /// <summary>
        /// Settable as a whole object.
        /// </summary>
        DynamicString DynamicString { get; set; }
    }
}
