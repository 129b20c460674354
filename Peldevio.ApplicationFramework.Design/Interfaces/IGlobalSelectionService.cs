using System.Collections;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGlobalSelectionService
    {
        object PrimarySelection { get; }
        event EventHandler SelectionChanging;
        event EventHandler SelectionChanged;
        ICollection GetSelectedComponents();
        /// <summary>
        /// Tests the whole selection; the result for an empty selection is not fixed here.
        /// </summary>
        bool IsAllSelectedObjectsOfType<T>();
    }
}
