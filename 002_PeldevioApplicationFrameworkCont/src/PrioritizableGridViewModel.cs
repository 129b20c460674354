/*
 * Backs an editable, ordered grid of IPriorityRow items. Rows live in an ObservableCollection, and
 * four lazily built commands add a row at the end, remove the selected row, or shift it one place
 * up or down. The selected item is the state the remove and move commands share, both when they
 * run and when they decide whether they can run. Each command's On handler forwards to a private
 * method that edits DataSource in place, so a bound grid sees the change through collection
 * notifications rather than a property change.
 */
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls
{
    public class PrioritizableGridViewModel : LocalViewModel
    {
        /// <summary>
        /// Each command field stays null until its property getter first runs; the getter then
        /// builds it once and returns that same instance afterwards.
        /// </summary>
        private LocalDelegateCommand addRowCommand;
        private LocalDelegateCommand removeRowCommand;
        private LocalDelegateCommand moveUpRowCommand;
        private LocalDelegateCommand moveDownRowCommand;

        private ObservableCollection<IPriorityRow> dataSource;
        private bool isEnabled;
        private IPriorityRow selectedItem;

        public PrioritizableGridViewModel()
        {
            // Starting with an empty collection gives the handlers and can-execute checks a list
            // to query before any caller assigns DataSource.
            dataSource = new ObservableCollection<IPriorityRow>();
        }

        public IPriorityRow SelectedItem
        {
            get => selectedItem;
            set
            {
                // Selection drives whether remove and move can run, so the three commands are told
                // to re-query CanExecute after every assignment; a command not yet created is skipped.
                SetAndFirePropertyChanged(() => SelectedItem, ref selectedItem, value);
                (removeRowCommand as ICommandStateNotification)?.NotifyCanExecuteChanged();
                (moveUpRowCommand as ICommandStateNotification)?.NotifyCanExecuteChanged();
                (moveDownRowCommand as ICommandStateNotification)?.NotifyCanExecuteChanged();
            }
        }

        public ObservableCollection<IPriorityRow> DataSource
        {
            get => dataSource;
            set
            {
                // The commands follow this view model's change notifications, so replacing the
                // collection makes them ask CanExecute again.
                dataSource = value;
                // Unlike IsEnabled, this raises the notification even when the same collection is
                // assigned again.
                FirePropertyChanged(() => DataSource);
            }
        }

        /// <summary>
        /// Nothing is stored here: each read goes to TransferCommandTypes.Instance and returns its
        /// Collection.
        /// </summary>
        public ObservableCollection<TransferCommandType> CommandTypes => TransferCommandTypes.Instance.Collection;

        public bool IsEnabled
        {
            get => isEnabled;
            set
            {
                // Returning early on an unchanged value keeps bindings from getting a redundant
                // IsEnabled notification.
                if (isEnabled == value)
                {
                    return;
                }

                isEnabled = value;
                FirePropertyChanged(() => IsEnabled);
            }
        }

        public ICommand AddRowCommand
        {
            get
            {
                if (addRowCommand == null)
                {
                    // Only a run delegate is passed, with no can-execute delegate, so adding a row
                    // does not look at the selection.
                    addRowCommand = new LocalDelegateCommand(this, () => OnAddRow())
                    {
                        SmallImageUri = new Uri("pack://application:,,,/BrowserFrame;component/Resources/NewRow_16x16.png"),
                        Text = "Add Row",
                        ToolTipDescription = "Adds a new row at the bottom of the grid"
                    };
                }

                return addRowCommand;
            }
        }

        public ICommand RemoveRowCommand
        {
            get
            {
                if (removeRowCommand == null)
                {
                    removeRowCommand = new LocalDelegateCommand(this, () => OnRemoveRow(), () => OnRemoveRowCanExecute())
                    {
                        SmallImageUri = new Uri("pack://application:,,,/Images;component/Transfers/DeleteRow.png"),
                        Text = "Remove Row",
                        ToolTipDescription = "Removes the selected row"
                    };
                }

                return removeRowCommand;
            }
        }


        public ICommand MoveUpRowCommand
        {
            get
            {
                if (moveUpRowCommand == null)
                {
                    moveUpRowCommand = new LocalDelegateCommand(this, () => OnMoveUpRow(), () => OnMoveUpRowCanExecute())
                    {
                        SmallImageUri = new Uri("pack://application:,,,/Images;component/Transfers/MoveUp.png"),
                        Text = "Move Up",
                        ToolTipDescription = "Moves the selected row up"
                    };
                }

                return moveUpRowCommand;
            }
        }

        public ICommand MoveDownRowCommand
        {
            get
            {
                if (moveDownRowCommand == null)
                {
                    moveDownRowCommand = new LocalDelegateCommand(this, () => OnMoveDownRow(), () => OnMoveDownRowCanExecute())
                    {
                        SmallImageUri = new Uri("pack://application:,,,/Images;component/Transfers/MoveDown.png"),
                        Text = "Move Down",
                        ToolTipDescription = "Moves the selected row down"
                    };
                }

                return moveDownRowCommand;
            }
        }

        #region AddRowCommand / RemoveRowCommand / MoveUpRowCommand / MoveDownRowCommand methods

        private void AddRow()
        {
            // The new row is a TransferDeploymentCommand appended at the end, so in a list of 3
            // rows it lands at index 3.
            var row = new TransferDeploymentCommand();
            DataSource.Add(row);
        }

        private void RemoveRow()
        {
            // ObservableCollection.Remove drops the first matching entry and raises a Remove
            // change that the grid picks up.
            DataSource.Remove(SelectedItem);
        }

        private void MoveUpRow()
        {
            // Both index lookups run before the move, against the same list; with the selection at
            // index 2 this is Move(2, 1), placing it above its former neighbour.
            // OnMoveUpRowCanExecute requires an index above 0, so the target index is not -1.
            DataSource.Move(DataSource.IndexOf(SelectedItem), DataSource.IndexOf(SelectedItem) - 1);
        }

        private void MoveDownRow()
        {
            // With 4 rows and the selection at index 1 this is Move(1, 2); OnMoveDownRowCanExecute
            // keeps the index below Count - 1, so the target stays inside the list.
            DataSource.Move(DataSource.IndexOf(SelectedItem), DataSource.IndexOf(SelectedItem) + 1);
        }

        /// <summary>
        /// These On handlers are what the commands invoke; each forwards to the matching private
        /// edit method.
        /// </summary>
        private void OnAddRow()
        {
            AddRow();
        }

        private void OnRemoveRow()
        {
            RemoveRow();
        }

        private bool OnRemoveRowCanExecute()
        {
            // Removing needs only a selection, wherever it sits in the list.
            return SelectedItem != null;
        }

        private void OnMoveUpRow()
        {
            MoveUpRow();
        }

        private bool OnMoveUpRowCanExecute()
        {
            // Index 0 is the top row, which cannot move higher, and a selection not in DataSource
            // gives -1; both fail this test.
            return SelectedItem != null && DataSource.IndexOf(SelectedItem) > 0;
        }

        private void OnMoveDownRow()
        {
            MoveDownRow();
        }

        private bool OnMoveDownRowCanExecute()
        {
            // IndexOf is -1 when the selection is not in DataSource, which keeps Move Down disabled.
            return SelectedItem != null && DataSource.IndexOf(SelectedItem) >= 0 && DataSource.IndexOf(SelectedItem) < DataSource.Count - 1;
        }

        #endregion AddRowCommand / RemoveRowCommand / MoveUpRowCommand / MoveDownRowCommand methods
    }
}
