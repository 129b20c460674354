/*
 * Marks a per-thread scope: creating one makes it the thread's current scope with CommitSelection
 * true, and disposing it clears the current scope. Disposing any scope sets Current to null, even
 * if a newer scope has since replaced it.
 */
using System;

namespace Peldevio.ApplicationFramework.Controls.Utilities
{
    public class SelectionScope : IDisposable
    {
        public SelectionScope()
        {
            this.CommitSelection = true;
            SelectionScope.Current = this;
        }

        public static SelectionScope Current
        {
            get { return current; }
            private set { current = value; }
        }

        public bool CommitSelection { get; private set; }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    SelectionScope.Current = null;
                }
                this.disposed = true;
            }
        }

        private bool disposed;

        /// <summary>
        /// ThreadStatic gives each thread its own current scope.
        /// </summary>
        [ThreadStatic]
        private static SelectionScope current;
    }
}
