using System;
using System.Windows;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel
{
    /// <summary>
    /// Manages the state of the PagingControl
    /// </summary>
    public class PagingControlViewModel : NotifyPropertyChanged
    {
        private int pageNumber;
        private int totalPages;
        /// <summary>
        /// Starts hidden so a library with zero or one page shows no pager until TotalPages is set
        /// above 1.
        /// </summary>
        private Visibility visible = Visibility.Hidden;
        private readonly Action<int> navigateToPageAction;
        private readonly DelegateCommand firstPageCommand;
        private readonly DelegateCommand previousPageCommand;
        private readonly DelegateCommand nextPageCommand;
        private readonly DelegateCommand lastPageCommand;

        /// <summary>
        /// Constructor for the view model
        /// </summary>
        /// <param name="navigateToPageAction">The action to be called when navigating to a new page</param>
        public PagingControlViewModel(Action<int> navigateToPageAction)
        {
            // No null check; every command calls this action, so a null action fails only when a
            // page button is used.
            this.navigateToPageAction = navigateToPageAction;
            this.firstPageCommand = new DelegateCommand(this.FirstPage, this.CanFirstPage);
            this.lastPageCommand = new DelegateCommand(this.LastPage, this.CanLastPage);
            this.nextPageCommand = new DelegateCommand(this.NextPage, this.CanNextPage);
            this.previousPageCommand = new DelegateCommand(this.PreviousPage, this.CanPreviousPage);
        }

        /// <summary>
        /// The current page number
        /// </summary>
        public int PageNumber
        {
            get
            {
                return pageNumber;
            }
            set
            {
                // Commands are refreshed after the new value is stored, since their CanExecute
                // checks read PageNumber.
                SetAndFirePropertyChanged(() => PageNumber, ref pageNumber, value);
                this.UpdateCommands();
            }
        }

        /// <summary>
        /// The total number of pages
        /// </summary>
        public int TotalPages
        {
            get
            {
                return totalPages;
            }
            set
            {
                // Setting TotalPages does not clamp PageNumber; a page past the new total leaves
                // Next and Last disabled.
                SetAndFirePropertyChanged(() => TotalPages, ref totalPages, value);
                this.UpdateCommands();
                // Only more than one page shows the control, e.g. 1 page stays hidden and 2 pages
                // show it.
                this.Visible = value > 1 ? Visibility.Visible : Visibility.Hidden;
            }
        }

        /// <summary>
        /// Toggles the visibility of the paging control (also used for design time visibility toggling)
        /// </summary>
        public Visibility Visible
        {
            get
            {
                // In the designer the control is always shown so it can be laid out, whatever the
                // stored value.
                return DesignerProperties.GetIsInDesignMode(new DependencyObject()) ? Visibility.Visible : visible;
            }
            set
            {
                SetAndFirePropertyChanged(() => Visible, ref visible, value);
            }
        }
        #region Paging Commands

        /// <summary>
        /// A command to navigate to the first page of a document
        /// </summary>
        public DelegateCommand FirstPageCommand
        {
            get
            {
                return firstPageCommand;
            }
        }

        /// <summary>
        /// A command to navigate to the previous page of a document
        /// </summary>
        public DelegateCommand PreviousPageCommand
        {
            get
            {
                return previousPageCommand;
            }
        }

        /// <summary>
        /// A command to navigate to the next page of a document
        /// </summary>
        public DelegateCommand NextPageCommand
        {
            get
            {
                return nextPageCommand;
            }
        }

        /// <summary>
        /// A command to navigate to the last page of a document
        /// </summary>
        public DelegateCommand LastPageCommand
        {
            get
            {
                return lastPageCommand;
            }
        }
        #endregion

        /// <summary>
        /// Forces the commands to update their observers
        /// </summary>
        private void UpdateCommands()
        {
            // Bound buttons re-query CanExecute only when these events fire, so both setters must
            // call this.
            this.FirstPageCommand.RaiseCanExecuteChanged();
            this.PreviousPageCommand.RaiseCanExecuteChanged();
            this.LastPageCommand.RaiseCanExecuteChanged();
            this.NextPageCommand.RaiseCanExecuteChanged();
        }

        #region Command Implementations

        private void FirstPage()
        {
            // PageNumber is assigned before the callback runs, so the callback sees the new page
            // and the buttons are already refreshed.
            this.navigateToPageAction(PageNumber = 1);
        }

        private bool CanFirstPage()
        {
            // Pages are 1-based: page 1 is the first, so First and Previous are disabled there.
            return this.PageNumber > 1;
        }

        private void PreviousPage()
        {
            this.navigateToPageAction(PageNumber = PageNumber - 1);
        }

        private bool CanPreviousPage()
        {
            return this.PageNumber > 1;
        }

        private void LastPage()
        {
            this.navigateToPageAction(PageNumber = TotalPages);
        }

        private bool CanLastPage()
        {
            // With TotalPages 0 and PageNumber 0 this is false, so an empty library enables no
            // forward navigation.
            return this.PageNumber < this.TotalPages;
        }

        private void NextPage()
        {
            this.navigateToPageAction(PageNumber = PageNumber + 1);
        }

        private bool CanNextPage()
        {
            return PageNumber < TotalPages;
        }
        #endregion
    }
}
