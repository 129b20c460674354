/*
 * Hosts a WPF data-source selector view model inside a DevExpress popup through an ElementHost,
 * and keeps the grid's text editor and that popup in step. Opening the popup reloads data sources
 * from the observer. Typing while it is open filters the list and selects an exact display-name
 * match. The view model's Ok and Cancel events set two flags and close the popup, and QueryCloseUp
 * reads those flags to copy the selection into the editor, let the popup close, or keep it open.
 * Validating resolves the typed text to a binding source description, optionally adds a new tag
 * after Enter, and rewrites the text to the full name, using the key that KeyDown recorded.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using log4net;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Grid.Editors;
using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;
using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress
{
    /// <summary>
    /// Represents custom popup edit Data item browser.
    /// </summary>
    [UserRepositoryItem("RegisterCustomEdit")]
    public class DataConnectionGridCombobox : RepositoryItemPopupContainerEdit
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DataConnectionGridCombobox));

        /// <summary>
        /// Custom edit control name.
        /// </summary>
        public const string CustomPopupEditName = "DataConnectionPopupControl";

        /// <summary>
        /// WPF host that is the only child of PopupControl; it gets the same KeyDown handler as the
        /// editor.
        /// </summary>
        private readonly ElementHost elementHost;
        /// <summary>
        /// Created once per repository item; holds the loaded data sources, the filter text and the
        /// current selection that every handler below reads or writes.
        /// </summary>
        private readonly DataSourceSelectorDropDownViewModel viewModel;
        private IDataSourcesObserver dataSourcesObserver;
        /// <summary>
        /// Set by the Ok handler and checked in QueryCloseUp to copy the selection into the editor;
        /// cleared on every QueryPopUp.
        /// </summary>
        private bool popupControlHasPopupEditValueChanged;
        /// <summary>
        /// Set by Cancel, or by a QueryCloseUp that lets the popup close; once set, later
        /// QueryCloseUp calls for the same opening return without cancelling. Cleared on every
        /// QueryPopUp.
        /// </summary>
        private bool popupControlHasPopupClosed;
        private bool addNewTagEnabled;

        /// <summary>
        /// Last key seen by KeyDown; nullable so Validating can tell that no key was pressed since
        /// the previous validation, which consumes and clears it.
        /// </summary>
        private Keys? keyCode;

        /// <summary>
        /// Structured descriptions are rejected: Validating cancels on them and the selection
        /// compatibility check returns false.
        /// </summary>
        private static bool IsBindingSourceDescriptionCompatible(BindingSourceDescription bindingSourceDescription) => !(bindingSourceDescription is StructuredBindingSourceDescription);

        /// <summary>
        ///  Represents a flag that enables the registration of all items and tags in editor.
        /// </summary>
        /// <value>true if the registration is enabled otherwise false.</value>
        public bool AddNewTagEnabled { get => addNewTagEnabled; set => addNewTagEnabled = value; }

        static DataConnectionGridCombobox()
        {
            // Runs once per type, before first use, so the editor registration exists before any
            // grid creates this item.
            RegisterCustomEdit();
        }

        public DataConnectionGridCombobox()
        {
            AddNewTagEnabled = true;
            AutoHeight = false;
            // Closing on lost focus and on outside clicks is disabled; close requests go through
            // QueryCloseUp, which decides using the two popup flags.
            CloseOnLostFocus = false;
            CloseOnOuterMouseClick = false;
            TextEditStyle = TextEditStyles.Standard;
            ShowPopupCloseButton = false;
            FocusPopupControl = false;
            // Passed as a delegate so the view model evaluates compatibility of whatever is
            // selected at the moment it asks, not at construction.
            viewModel = new DataSourceSelectorDropDownViewModel(() => IsSelectedBindingSourceDescriptionCompatible);
            viewModel.Width = 250;
            viewModel.Ok += ViewModel_Ok;
            viewModel.Cancel += ViewModel_Cancel;
            viewModel.UpdateDataSourceFinished += ViewModel_UpdateDataSourceFinished;
            elementHost = CreateElementHost(viewModel);
            // Here the sender is the ElementHost, not a PopupContainerEdit, so GetBaseEdit returns
            // null and the handler only records keyCode.
            elementHost.KeyDown += DataConnectionGridComboboxKeyDown;
            PopupControl = new PopupContainerControl { Controls = { elementHost }, Size = new System.Drawing.Size(400, 300) };
            KeyDown += DataConnectionGridComboboxKeyDown;
            EditValueChanged += DataConnectionGridComboboxEditValueChanged;
            Validating += DataConnectionGridComboboxValidating;
            QueryPopUp += DataConnectionEditorQueryPopUp;
            QueryCloseUp += DataConnectionGridCombobox_QueryCloseUp;
        }

        /// <summary>
        /// Gets or sets flag for enabling or disabling option for adding new input
        /// if input is missing.
        /// </summary>
        public bool IsAddSupported
        {
            get { return this.viewModel.IsAddSupported; }
            set { this.viewModel.IsAddSupported = value; }
        }

        /// <summary>
        /// Gets the editor name.
        /// </summary>
        /// <value>The editor name.</value>
        public override string EditorTypeName
        {
            get { return CustomPopupEditName; }
        }

        /// <summary>
        /// Gets or sets the data sources observer.
        /// </summary>
        /// <value>The data sources observer.</value>
        public IDataSourcesObserver DataSourcesObserver
        {
            get { return dataSourcesObserver; }
            set
            {
                // Same reference returns early, so the handler is never subscribed twice to one
                // observer.
                if (dataSourcesObserver == value)
                {
                    return;
                }

                // The old observer is detached before the swap so it stops triggering reloads of
                // this item.
                if (dataSourcesObserver != null)
                {
                    dataSourcesObserver.DataSourcesUpdated -= OnDataSourcesUpdated;
                }

                dataSourcesObserver = value;

                if (dataSourcesObserver != null)
                {
                    dataSourcesObserver.DataSourcesUpdated += OnDataSourcesUpdated;
                }
            }
        }

        /// <summary>
        /// Register custom edit.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Too complicated to split up. Refactor later")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Too complicated to split up. Refactor later")]
        public static void RegisterCustomEdit()
        {
            // Maps the name to the DataConnectionEditor control, this repository item, the view
            // info class and a button-edit painter, so the grid can build the editor from the
            // name.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                CustomPopupEditName,
                typeof(DataConnectionEditor),
                typeof(DataConnectionGridCombobox),
                typeof(PeldevioDataItemPopupContainerEditViewInfo),
                new ButtonEditPainter(),
                true,
                null,
                typeof(global::DevExpress.Accessibility.PopupEditAccessible)));
        }

        /// <summary>
        /// Gets display text.
        /// </summary>
        /// <param name="editValue">The edit value.</param>
        /// <returns>The display text.</returns>
        public override string GetDisplayText(object editValue)
        {
            // Base display text is passed through TrimControllerName, so the cell can show a
            // shorter name than the stored full name.
            return DataItemNameHelper.TrimControllerName(base.GetDisplayText(editValue));
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Controls.Control" /> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching keeps an observer that outlives this item from calling back into a
                // disposed instance.
                if (dataSourcesObserver != null)
                {
                    dataSourcesObserver.DataSourcesUpdated -= OnDataSourcesUpdated;
                }

                PopupContainerControl popup = PopupControl;
                // Disposing the popup container also disposes its child controls, including the
                // ElementHost.
                popup?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///  Updates text in the editor based on full data item name.
        /// </summary>
        /// <param name="textEditor">The text editor.</param>
        /// <param name="fullName">The full name.</param>
        protected virtual void UpdateEditorTextWithDataItemFullName(PopupBaseEdit textEditor, string fullName)
        {
            // Virtual hook called at the end of Validating with the resolved full name, or with an
            // empty string when nothing was resolved.
            textEditor.Text = fullName;
        }

        private bool IsSelectedBindingSourceDescriptionCompatible
        {
            get
            {
                BindingSourceDescriptionViewModelBase bindingSourceDescriptionViewModel = viewModel.SelectedBindingSourceDescription;
                if (bindingSourceDescriptionViewModel != null)
                {
                    return IsBindingSourceDescriptionCompatible(bindingSourceDescriptionViewModel.BindingSourceDescription);
                }

                // Nothing selected counts as incompatible.
                return false;
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the DataConnectionGridCombobox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void DataConnectionGridComboboxKeyDown(object sender, KeyEventArgs e)
        {
            // Recorded for every key, even while the popup is closed, so Validating can tell
            // whether Enter caused the validation.
            keyCode = e.KeyCode;
            PopupBaseEdit editor = GetBaseEdit(sender);
            if (editor != null && editor.IsPopupOpen)
            {
                var key = e.KeyCode;
                switch (key)
                {
                    // F4 or Down moves keyboard focus from the text box into the WPF list.
                    case Keys.F4:
                    case Keys.Down:
                        this.elementHost.Focus();
                        break;
                    case Keys.Enter:
                        {
                            // When OkCommand is missing or cannot execute, Enter does nothing more
                            // here.
                            if (this.viewModel.OkCommand != null && this.viewModel.OkCommand.CanExecute(null))
                            {
                                this.viewModel.OkCommand.Execute(null);
                                return;
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the DataConnectionGridCombobox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DataConnectionGridComboboxEditValueChanged(object sender, EventArgs e)
        {
            PopupBaseEdit textEditor = GetBaseEdit(sender);
            if (textEditor == null)
            {
                return;
            }

            // Text typed while the popup is closed does not touch the filter or the selection.
            if (textEditor.IsPopupOpen)
            {
                log.DebugFormat("Text changed to [{0}]", textEditor.Text ?? "<empty>");
                this.viewModel.Filter = textEditor.Text;
                // Only an exact, case-insensitive display-name match is selected: typing "tank1"
                // selects "Tank1", while "tan" gives a null selection.
                this.viewModel.SelectedBindingSourceDescription = this.FindFirstMatching(textEditor.Text);
            }
        }

        /// <summary>
        /// Handles the Validating event of the DataConnectionGridCombobox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Too complicated to split up. Refactor later")]
        private void DataConnectionGridComboboxValidating(object sender, CancelEventArgs e)
        {
            // Read and cleared at once so an old Enter cannot trigger an add in a later
            // validation.
            Keys? pressedKey = keyCode;
            keyCode = null;
            PopupBaseEdit textEditor = GetBaseEdit(sender);

            if (textEditor == null)
            {
                // A sender that is not a PopupContainerEdit fails validation.
                e.Cancel = true;
                return;
            }

            // Do not try to match empty string from validating event.
            if (string.IsNullOrEmpty(textEditor.Text))
            {
                // Empty text passes validation and keeps its value.
                return;
            }

            // Searches only the data sources the view model has loaded now.
            BindingSourceDescription bindingSourceDescription = FindBindingSourceDescription(textEditor.Text);

            if (bindingSourceDescription != null)
            {
                if (IsBindingSourceDescriptionCompatible(bindingSourceDescription) == false)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // New tags are added only when Enter caused this validation. If no data source is
                // selected, the list is reloaded with the text as filter and the selection checked
                // again.
                if (AddNewTagEnabled && pressedKey == Keys.Enter)
                {
                    if (this.viewModel.SelectedDataSource == null)
                    {
                        this.UpdateDataSource(textEditor.Text);
                    }

                    if (this.viewModel.SelectedDataSource != null)
                    {
                        var addedBindingSourceDescriptionTask = this.viewModel.SelectedDataSource.AddAsync(textEditor.Text, true);
                        // The add must already be complete; the assertion checks this before
                        // Result is read, so the UI thread does not wait on the task.
                        Assert.IsTrue(addedBindingSourceDescriptionTask.IsCompleted, "Tagname synchronization");

                        bindingSourceDescription = addedBindingSourceDescriptionTask.Result;
                        if (bindingSourceDescription == null)
                        {
                            // A failed add (null result) fails validation and leaves the text as
                            // typed.
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // With adding enabled, an unmatched text that was not confirmed with Enter still
                // passes: for "Foo" left with Tab, nothing is added, the description stays null,
                // and the text becomes empty below.
                if (!AddNewTagEnabled)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // A matched or added description yields its full name, for example a typed display
            // name replaced by the full name; otherwise the empty string.
            string name = bindingSourceDescription != null ? bindingSourceDescription.FullName : string.Empty;
            UpdateEditorTextWithDataItemFullName(textEditor, name);
        }

        private void DataConnectionEditorQueryPopUp(object sender, CancelEventArgs e)
        {
            var owner = GetBaseEdit(sender);
            if (owner == null)
            {
                return;
            }

            // Each opening starts with both flags cleared, so QueryCloseUp judges only actions
            // from this session.
            popupControlHasPopupEditValueChanged = false;
            popupControlHasPopupClosed = false;
            // Current text is the filter, so an exact match is preselected when the popup opens.
            UpdateDataSource(owner.Text);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Too complicated to split up. Refactor later")]
        private void DataConnectionGridCombobox_QueryCloseUp(object sender, CancelEventArgs e)
        {
            PopupBaseEdit textEditor = GetBaseEdit(sender);
            if (textEditor == null)
            {
                return;
            }

            // Already closing by Cancel or by an earlier pass, so the close is allowed without
            // further checks.
            if (popupControlHasPopupClosed)
            {
                return;
            }

            // Ok was chosen: the selection's full name is written into the editor and the popup
            // closes.
            if (popupControlHasPopupEditValueChanged)
            {
                UpdateOwnerEditor();
                return;
            }

            // While focus stays in the editor, as when typing a filter, the close is cancelled and
            // the popup stays open.
            if (textEditor.EditorContainsFocus)
            {
                e.Cancel = true;
                return;
            }

            popupControlHasPopupClosed = true;
        }

        private void ViewModel_Ok(object sender, EventArgs e)
        {
            // Flag must be set before closing, because ClosePopup raises QueryCloseUp, which reads
            // it.
            popupControlHasPopupEditValueChanged = true;
            ClosePopupControl();
        }

        private void ViewModel_Cancel(object sender, EventArgs e)
        {
            // Marks the close as already decided so QueryCloseUp lets it happen without copying
            // anything.
            popupControlHasPopupClosed = true;
            ClosePopupControl();
        }

        private void ViewModel_UpdateDataSourceFinished(object sender, UpdateDataSourceFinishedEventArgs e)
        {
            var popup = PopupControl;
            var parent = popup?.OwnerEdit;
            if (parent != null)
            {
                // Only a non-empty filter is replaced. If the owner text equals the selection's
                // display name, the filter is cleared: text "Tank1" with "Tank1" selected gives
                // filter "", so the whole list shows.
                if (!string.IsNullOrEmpty(viewModel.Filter))
                {
                    var ownerEditText = PopupControl.OwnerEdit.Text != SelectedBindingSourceDescriptionDisplayName
                                            ? PopupControl.OwnerEdit.Text
                                            : string.Empty;

                    log.DebugFormat("Filter changed to value of OwnerEdit.Text {0}", ownerEditText);
                    viewModel.Filter = ownerEditText;
                }
            }
        }

        private void ClosePopupControl()
        {
            // No owner means the popup is not attached to an editor, so there is nothing to close.
            if (PopupControl.OwnerEdit == null)
            {
                return;
            }

            PopupControl.OwnerEdit.ClosePopup();
        }

        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Refactor later.")]
        private PopupBaseEdit GetBaseEdit(object sender)
        {
            PopupContainerEdit parent = sender as PopupContainerEdit;
            if (parent == null)
            {
                // Returns null for other senders, such as the ElementHost, and every handler then
                // stops early.
                return null;
            }

            return parent.Properties.OwnerEdit;
        }

        private void UpdateOwnerEditor()
        {
            if (PopupControl.OwnerEdit != null)
            {
                // Null when nothing is selected.
                PopupControl.OwnerEdit.Text = this.SelectedBindingSourceDescriptionFullName;
            }
        }

        private string SelectedBindingSourceDescriptionFullName
        {
            get
            {
                return this.viewModel.SelectedBindingSourceDescription != null
                           ? this.viewModel.SelectedBindingSourceDescription.FullName
                           : null;
            }
        }

        private string SelectedBindingSourceDescriptionDisplayName
        {
            get
            {
                return this.viewModel.SelectedBindingSourceDescription != null
                           ? this.viewModel.SelectedBindingSourceDescription.DisplayName
                           : null;
            }
        }

        private void OnDataSourcesUpdated(object sender, EventArgs e)
        {
            log.Debug("DataSources updated");

            this.UpdateDataSource();
        }

        private void UpdateDataSource(string filter = null)
        {
            if (this.DataSourcesObserver == null)
            {
                // Without an observer the list is emptied, with no selection and no filter.
                this.viewModel.UpdateDataSources(Enumerable.Empty<IDataSource>(), null, null);
            }
            else
            {
                // Runs against the list loaded before this update, so the preselection comes from
                // the previous data sources. A null filter never equals a display name, so it
                // selects nothing.
                var bindingSourceDescriptionViewModel = this.FindFirstMatching(filter);

                this.viewModel.UpdateDataSources(
                    this.DataSourcesObserver.DataSources, bindingSourceDescriptionViewModel, filter);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Refactor later.")]
        private BindingSourceDescriptionViewModel FindFirstMatching(string filter)
        {
            // Flattens every description of every data source in order and returns the first whose
            // display name equals the filter ignoring case, or null when none does.
            return this.viewModel.DataSources.SelectMany(a => a.BindingSourceDescriptions, (a, b) => new { DataSource = a, BindingSourceDescription = b })
                    .Where(a => a.BindingSourceDescription.DisplayName.Equals(filter, StringComparison.OrdinalIgnoreCase))
                    .Select(a => a.BindingSourceDescription).FirstOrDefault();
        }

        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Refactor later.")]
        private BindingSourceDescription FindBindingSourceDescription(string tagName)
        {
            var matchedBindingSourceDescription = this.FindFirstMatching(tagName);
            if (matchedBindingSourceDescription == null)
            {
                // No match returns null, which Validating treats as an unknown tag.
                return null;
            }

            return matchedBindingSourceDescription.BindingSourceDescription;
        }

        private static ElementHost CreateElementHost(INotifyPropertyChanged viewModel)
        {
            // The ContentPresenter shows the view model through whatever WPF data template
            // resolves for its type; the host fills the popup container.
            return new ElementHost
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                Child =
                    new ContentPresenter
                    {
                        Content = viewModel
                    }
            };
        }
    }
}
