using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDragSource
    {
        /// <summary>
        /// DragDropEffects is a flags enum, so several effects can be returned together.
        /// </summary>
        DragDropEffects GetDragEffects();
        object GetData();
    }
}
