namespace Peldevio.ApplicationFramework.Controls.ObjectBrowser
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.Design;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Core.Api.Service;
    using Core.Api.Utilities;
    using Peldevio.ApplicationFramework.Common.Utilities;
    using Peldevio.ApplicationFramework.Interfaces;

    /// <summary>
    /// The ObjectBrowser type that extends on <see cref="MultiSelectTreeView"/> and <see cref="IDisposable"/>.
    /// </summary>
    public class ObjectBrowserTreeView : MultiSelectTreeView, IDisposable
    {
        /// <summary>
        /// Caches the SelectionService instance.
        /// </summary>
        private readonly ILazy<ISelectionService> selectionService;

        /// <summary>
        /// Determines if Dispose method has been called.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Initializes new instance of <see cref="ObjectBrowserTreeView"/> class without replacement for <see cref="ILazy{T}"/> interface (that is related to <see cref="ISelectionService"/>).
        /// </summary>
        public ObjectBrowserTreeView()
            : this(ServiceContainerCF.GetServiceLazy<ISelectionService>())
        {
        }

        /// <summary>
        /// Initializes new instance of <see cref="ObjectBrowserTreeView"/> class.
        /// </summary>
        /// <param name="selectionService">The underlying selection service to which to subscribe to SelectionChanged event.</param>
        public ObjectBrowserTreeView(ILazy<ISelectionService> selectionService)
        {
            this.selectionService = selectionService;

            // Reading Value resolves the lazy service immediately. The subscription is removed
            // only in Dispose, and until then the service holds a reference to this view through
            // the handler.
            this.selectionService.Value.SelectionChanged += this.SelectionService_SelectionChanged;
        }

        /// <summary>
        /// Handles preview of mouse button down and shows the properties on a left double-click.
        /// </summary>
        /// <param name="e">Event arguments that contains information about button that is triggered the handler.</param>
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // A mouse down on an Image skips both the base selection handling and the double-click
            // check.
            if (e.OriginalSource is FrameworkElement)
            {
                if (e.OriginalSource is System.Windows.Controls.Image) return;
            }

            base.OnPreviewMouseDown(e);

            // The double-click check runs after the base selection logic, so the clicked item is
            // already selected when the properties are shown.
            if (IsDoubleClicked(e))
            {
                this.ShowProperties();
            }
        }

        /// <summary>
        /// Prevents and displays the message for locked object, if RMB is clicked.
        /// </summary>
        /// <param name="e">Event arguments that contains information related to the event.</param>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            // Pre-screening the locked object
            IObject obj = ItemContainerHelper.GetDataObjectFromPoint(Mouse.GetPosition(this)) as IObject;
            // The item is found from the pointer's current position; empty space gives null and
            // the menu opens normally.
            if (obj != null)
            {
                if (obj.IsLocked)
                {
                    // Marking the event handled keeps the context menu from opening for a locked
                    // object.
                    e.Handled = true;
                    return;
                }
            }

            base.OnContextMenuOpening(e);
        }

        /// <summary>
        /// Handles SelectionChanged event of the selection service.
        /// </summary>
        /// <param name="sender">The object from which this event is emitted.</param>
        /// <param name="e">Event arguments that contains information related to the event.</param>
        private void SelectionService_SelectionChanged(object sender, EventArgs e)
        {
            // Only the primary selection is followed; when it is null, nothing scrolls.
            if (this.selectionService.Value.PrimarySelection != null)
            {
                this.BringIntoViewPublic(this.selectionService.Value.PrimarySelection);
            }
        }

        /// <summary>
        /// Releases allocated resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the 
        /// <see cref="ObjectBrowserTreeView"/> and optionally releases the 
        /// managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged 
        /// resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing after the first; the handler is detached only once.
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.selectionService?.Value != null)
                    {
                        this.selectionService.Value.SelectionChanged -= this.SelectionService_SelectionChanged;
                    }
                }

                this.disposed = true;
            }
        }

        /// <summary>
        /// Determines if it is a left mouse button double-clicked.
        /// </summary>
        /// <param name="e">Event arguments that contains information about button that is triggered the handler.</param>
        /// <returns>True, if the left mouse button is double-clicked.</returns>
        private static bool IsDoubleClicked(MouseButtonEventArgs e)
        {
            // ClickCount is greater than 1 for triple clicks too, so those also count.
            return e.ChangedButton == MouseButton.Left && e.ClickCount > 1;
        }

        /// <summary>
        /// Bringing the specific IObject into view.
        /// </summary>
        /// <param name="item">The IObject that you intend to BringIntoView.</param>
        private void BringIntoViewPublic(object item)
        {
            int index = this.GetIndex(item);
            // -1 means the element is not found in the view, so there is nothing to scroll to.
            if (index == -1)
            {
                return;
            }

            this.BringIntoViewPublic(index);
        }

        /// <summary>
        /// Brings the item at the specified index into view, retrying after a delay while the index is not yet available.
        /// </summary>
        /// <param name="index">The index of the item.</param>
        /// <param name="attempt">The number of attempts made so far.</param>
        /// <param name="maxAttempts">The maximum number of retries.</param>
        /// <param name="delay">The delay in milliseconds before a retry.</param>
        private void BringIntoViewPublic(int index, int attempt = 0, int maxAttempts = 3, int delay = 100)
        {
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            if (!dispatcher.CheckAccess())
            {
                dispatcher.BeginInvoke(new Action(() => this.BringIntoViewPublic(index, attempt, maxAttempts, delay)));
                return;
            }

            try
            {
                // Scrolling goes through the first VirtualizingPanel found in the visual tree; if
                // there is none, nothing happens.
                VirtualizingPanel panel = this.FindVisualChild<VirtualizingPanel>();
                if (panel != null)
                {
                    // This throws ArgumentOutOfRangeException when the index is beyond the items
                    // the panel currently has, and that case is retried below.
                    panel.BringIndexIntoViewPublic(index);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // With the defaults this allows up to 3 retries 100 ms apart, so at most 4 tries
                // over about 300 ms. After the last failure the exception is swallowed and nothing
                // scrolls.
                if (attempt < maxAttempts)
                {
                    attempt = attempt + 1;
                    // The continuation is scheduled on the current synchronization context so the
                    // retry runs where the panel can be used.
                    Task.Delay(delay).ContinueWith(
                        task => this.BringIntoViewPublic(index, attempt, maxAttempts, delay),
                        TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
        }

        /// <summary>
        /// Gets the index of the respective item in all the TreeViewItem's.
        /// </summary>
        /// <param name="item">The selected item.</param>
        /// <returns>Returns the index of the respective item within all the TreeViewItem's</returns>
        private int GetIndex(object item)
        {
            int count = 0;

            // Only an ObservableCollection<IObject> source is searched; any other ItemsSource
            // gives -1.
            if (this.ItemsSource is ObservableCollection<IObject> collection)
            {
                // Walks the default collection view, so sorting or filtering on that view is
                // reflected in the index the panel receives.
                foreach (IObject eitem in GetLogicalOrderSequence(collection))
                {
                    // Every entry counts toward the index, but only ElementObjects are compared
                    // against the selection. Example: for view [A, B, C] where B is not an
                    // ElementObject and C.Element is the selection, the result is 2.
                    if (eitem is ElementObject eobj)
                    {
                        if (eobj.Element == item)
                        {
                            return count;
                        }

                        count++;
                    }
                    else
                    {
                        count++;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Gets the logical order list based on UI tree view.
        /// </summary>
        /// <param name="collection">The observable collection of <see cref="IObject"/>.</param>
        /// <returns>Returns the logical order list.</returns>
        private List<IObject> GetLogicalOrderSequence(ObservableCollection<IObject> collection)
        {
            // The view is copied to a list before it is walked.
            return CollectionViewSource.GetDefaultView(collection).Cast<IObject>().ToList();
        }

        /// <summary>
        /// Shows the properties by selecting the default tab in the ribbon.
        /// </summary>
        private void ShowProperties()
        {
            // Get RibbonService
            IRibbonService service = ServiceContainerCF.GetServiceSafe<IRibbonService>();
            // Without a ribbon service, the double-click does nothing.
            if (service == null)
            {
                return;
            }

            // Do "Set Default Tab" in the ribbon, which will show the properties.
            service.ShowDefaultTab();
        }
    }
}
