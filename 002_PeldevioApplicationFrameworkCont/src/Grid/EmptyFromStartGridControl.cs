using DevExpress.XtraGrid.Registrator;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class EmptyFromStartGridControl : PeldevioGridControl
    {
        public EmptyFromStartGridControl() : base()
        {

        }

        public EmptyFromStartGridControl(IContainer container) : base(container)
        {

        }

        /* Replaces the PeldevioGridCellSelectionViewInfoRegistrator class
		 * with the EmptyFromStartGridCellSelectionViewInfoRegistrator class in the current collection. The latter creates its view
		 * by calling its own CreateView method,
		 * which places the cursor at index 0 of the string in case of a null value*/
        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            // The base registrations must exist first, otherwise there is nothing to find and
            // replace.
            base.RegisterAvailableViewsCore(collection);
            //remove nextGridViewRegistrator since it is replaced by the derived registrator
            object nextGridViewRegistrator = FindByType<PeldevioGridCellSelectionViewInfoRegistrator>(collection);
            // If the base registrator is absent, the derived one is still added, so the collection
            // never ends up without it.
            if (nextGridViewRegistrator != null)
            {
                collection.Remove(nextGridViewRegistrator);
            }
            // Added after the removal so that only one registrator of this family remains in the
            // collection.
            collection.Add(new EmptyFromStartGridCellSelectionViewInfoRegistrator());
        }

        /// <summary>
        /// Returns the first match only; a second registrator of type T would stay in the
        /// collection. An empty collection gives null.
        /// </summary>
        private object FindByType<T>(InfoCollection collection)
        {
            // Iterate through collection members to find registrator of type T
            foreach (var item in collection)
            {
                // The is test also matches subclasses, so a registrator derived from T is found
                // and removed too.
                if (item is T)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
