using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IElementChangeService
    {
        /// <summary>
        /// Uses the standard PropertyChanged handler, so the args carry a property name.
        /// </summary>
        event PropertyChangedEventHandler ElementChanged;
    }
}
