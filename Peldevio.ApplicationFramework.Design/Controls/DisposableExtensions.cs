using System;
using System.Collections;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls
{
    public static class DisposableExtensions
    {
        /// <summary>Disposes the object if it is disposable; a collection that is not disposes its disposable items.</summary>
        public static void DisposeDisposable(this object value)
        {
            IDisposable disposable = value as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
                return;
            }
            IEnumerable items = value as IEnumerable;
            if (items == null || value is string)
                return;
            // A copy: disposing an item may remove it from the collection.
            foreach (IDisposable item in items.OfType<IDisposable>().ToList())
                item.Dispose();
        }
    }
}
