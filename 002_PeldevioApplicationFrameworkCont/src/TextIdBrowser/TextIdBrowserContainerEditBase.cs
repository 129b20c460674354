using Assertion = Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources;
using Core.Controls.Api.Bindings.DataSources;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using log4net;
using ElementHost = System.Windows.Forms.Integration.ElementHost;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    /// <summary>
    /// Base class for editors which use a <see cref="TextIdBrowserPopupViewModel"/> to edit a <see cref="T:ITextIdDesignerResourceItem"/>.
    /// </summary>
    public abstract class TextIdBrowserContainerEditBase : RepositoryItemPopupContainerEdit, IDisplayTextEditViewInfo
    {
        #region Message Logging

        protected static readonly ILog m_Log = LogManager.GetLogger(typeof(TextIdBrowserContainerEditBase));

        #endregion

        private EventHandler m_GridControlSet;
        protected readonly TextIdBrowserPopupViewModel m_TextIdBrowserPopupViewModel;
        private readonly PopupContainerControl m_PopupControl;
        private PeldevioGridControl m_GridControl;
        private bool m_CommittingChange;

        public TextIdBrowserContainerEditBase()
        {
            // Configure the base class.
            this.AutoHeight = false;
            TextEditStyle = TextEditStyles.DisableTextEditor; 
            // Added so the displayed popup looks like a combo box, not a wrapped browse button.

            // Configure the drop-down.
            m_PopupControl = new PopupContainerControl();
            PopupControl = m_PopupControl;
            m_PopupControl.Size = new Size(300, 350);

            // Create and configure the view model, pass our OnRequestClose handler to it
            m_TextIdBrowserPopupViewModel = new TextIdBrowserPopupViewModel();
            // When the browser asks to close, its commit flag decides between ClosePopup and
            // CancelPopup.
            m_TextIdBrowserPopupViewModel.RequestClose += RequestClose;

            // Create the browser control, which is a WPF user control.
            ElementHost xceeTextIdBrowser = CreateTextIdBrowser(m_TextIdBrowserPopupViewModel);

            // Host the control in the popup.
            m_PopupControl.Controls.Add(xceeTextIdBrowser);

            // The text while the editor is in the drop-down state.
            NullText = Strings.RepositoryTextIdBrowser;

            // React to property changes and to changing the value (before it is applied).
            QueryCloseUp += OnQueryCloseUp;
            CloseUp += OnCloseUp;
            QueryPopUp += OnQueryPopUp;
            EditValueChanging += OnChanging;

            // CloseOnOuterMouseClick still closes the popup on a click outside it, and that close
            // passes through OnQueryCloseUp.
            CloseOnLostFocus = false;     // Otherwise, when the popped up control closes, focus goes to the text box and the grid doesn't know
            CloseOnOuterMouseClick = true;
            ShowPopupCloseButton = false;
        }

        /// <summary>
        /// Gets or sets the grid in which this editor is operating on a row.
        /// </summary>
        /// <value>The owning grid.</value>
        public PeldevioGridControl GridControl
        {
            // Asserts when no grid has been set yet. Every member that uses the focused row goes
            // through this getter.
            get
            {
                Assertion.Assert.IsNotNull(m_GridControl, Strings.UnableToFindOwningGrid);
                return m_GridControl;
            }

            set
            {
                m_GridControl = value;
                OnGridControlSet();
            }
        }

        protected object SelectedRow
        {
            get
            {
                return GridControl.GetSelectedObject();
            }
        }

        protected event EventHandler GridControlSet
        {
            add
            {
                // Lock-free add. The compare-exchange is retried until no other thread has
                // replaced the delegate between the read and the write, so no subscriber is lost.
                EventHandler current = m_GridControlSet;
                EventHandler original;
                do
                {
                    original = current;
                    EventHandler combined = (EventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref m_GridControlSet, combined, original);
                }
                while (current != original);
            }
            remove
            {
                // Same retry loop as add, so a removal never overwrites a concurrent change.
                EventHandler current = m_GridControlSet;
                EventHandler original;
                do
                {
                    original = current;
                    EventHandler removed = (EventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref m_GridControlSet, removed, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Gets formatted display text for the specified edit value, by row handle.
        /// </summary>
        public override string GetDisplayText(object editValue)
        {
            // With no row handle given, the grid's focused row is used. Rendering other rows needs
            // the IDisplayTextEditViewInfo overload.
            return GetDisplayText(editValue, GridControl.GridView.FocusedRowHandle);
        }

        protected override void Dispose(bool disposing)
        {
            // The view model and popup control are created in the constructor and owned by this
            // instance, so they are disposed only here.
            if (disposing)
            {
                if (m_TextIdBrowserPopupViewModel != null)
                    m_TextIdBrowserPopupViewModel.Dispose();

                if (m_PopupControl != null)
                    m_PopupControl.Dispose();
            }
            base.Dispose(disposing);
        }

        protected abstract object GetBoundItemFromRow(int rowHandle);

        /// <summary>
        /// Gets formatted display text for the specified edit value and row.
        /// </summary>
        protected virtual string GetDisplayText(object editValue, int rowHandle)
        {
            // The display text comes from the row's bound item, not from editValue. Only for other
            // item types does it fall back to the base formatting of editValue.
            object o = GetBoundItemFromRow(rowHandle);

            if (o is IDesignerResourceItem)
            {
                return ((IDesignerResourceItem)o).DisplayText;
            }
            if (o is BindingSourceDescription)
            {
                return ((BindingSourceDescription)o).DisplayName;
            }

            return base.GetDisplayText(editValue);
        }

        string IDisplayTextEditViewInfo.GetDisplayText(object editValue, int rowHandle)
        {
            return GetDisplayText(editValue, rowHandle);
        }

        protected virtual void RequestClose(object sender, ChangesCommittedEventArgs e)
        {
            CloseEditor(e.IsChangesCommitted);
        }

        /// <summary>
        /// Called after <see cref="GridControl"/> property set.
        /// </summary>
        private void OnGridControlSet()
        {
            // Copy to a local so the handler cannot become null between the check and the call.
            EventHandler handler = m_GridControlSet;
            handler?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Creates the text ID browser to display in the drop-down.
        /// </summary>
        private static ElementHost CreateTextIdBrowser(TextIdBrowserPopupViewModel viewModel)
        {
            var textIdBrowserControl = new ContentControl {Content = viewModel};

            var elementHost = new ElementHost
            {
                Child = textIdBrowserControl,
                Dock = DockStyle.Fill
            };

            return elementHost;
        }

        private void CloseEditor(bool isChangesCommitted)
        {
            // With no owning editor there is no popup to close, and the flag is left unset so the
            // next user close is still checked.
            if (PopupControl.OwnerEdit == null)
                return;

            // If changes are accepted it means we updated the data in the owner grid so
            // close the edit as usual.  Otherwise cancel the edit so the current values 
            // are shown in the grid.
            m_CommittingChange = true;
            if (isChangesCommitted)
                PopupControl.OwnerEdit.ClosePopup();
            else
                PopupControl.OwnerEdit.CancelPopup();
        }

        /// <summary>
        /// If the user types actively into the edit combo box, filter the edited items.
        /// </summary>
        private void OnChanging(object sender, ChangingEventArgs e)
        {
            PopupBaseEdit popupBaseEdit = GetPopupBaseEdit(sender);
            if (popupBaseEdit == null)
                return;

            // Uses the text of the edit box as filter while the popup is open
            if (popupBaseEdit.IsPopupOpen)
            {
                m_TextIdBrowserPopupViewModel.Filter = popupBaseEdit.Text;
                return;
            }
            else
            {
                // When closed, a value change is allowed only if the focused row is bound to a
                // text ID item or a binding source description. Any other bound item cancels the
                // change. A missing bound item also cancels the change.
                var boundItem = GetBoundItemFromRow(GridControl.GridView.FocusedRowHandle);
                if (boundItem == null ||
                    !typeof(ITextIDDesignerResourceItem).IsAssignableFrom(boundItem.GetType()) &&
                    !typeof(BindingSourceDescription).IsAssignableFrom(boundItem.GetType()))
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Decides whether the popup may close; a close requested by the browser itself is always let through.
        /// </summary>
        protected virtual void OnQueryCloseUp(object sender, CancelEventArgs e)
        {
            // A close that CloseEditor started is let through once, whatever the focus, and the
            // flag is reset so later outside closes are checked again.
            if (m_CommittingChange)
            {
                m_CommittingChange = false;
                return;
            }

            PopupBaseEdit popupBaseEdit = GetPopupBaseEdit(sender);
            if (popupBaseEdit == null)
                return;

            // When focus has left the editor, the close is refused and the popup stays open. This
            // holds only for closes not started by the browser.
            if (!popupBaseEdit.EditorContainsFocus)
                e.Cancel = true;
        }

        protected virtual void OnCloseUp(object sender, CloseUpEventArgs e)
        {
            // Refresh redraws the owning editor so the cell shows the display text of the item
            // that is now bound.
            if (PopupControl.OwnerEdit != null)
                PopupControl.OwnerEdit.Refresh();
        }

        protected virtual void OnQueryPopUp(object sender, CancelEventArgs e)
        {
            ((TextEdit)sender).SelectAll();


            // The popup is cancelled when the view model refuses the row's bound item, so the
            // browser never opens on an item it cannot show.
            var boundItem =  GetBoundItemFromRow(GridControl.GridView.FocusedRowHandle);
            if (UpdateTextIdBrowserPopup(boundItem)== false)
                e.Cancel = true;
        }

        protected bool UpdateTextIdBrowserPopup(object boundItem)
        {
            // The filter is cleared before the item is set, so text typed during an earlier open
            // does not hide entries in the new one.
            m_TextIdBrowserPopupViewModel.Filter = string.Empty;

            return m_TextIdBrowserPopupViewModel.SetCurrentBoundItem(boundItem);          
        }

        private static PopupBaseEdit GetPopupBaseEdit(object editor)
        {
            // The grid's in-place editor is resolved to its owning popup edit. It yields null for
            // any other sender, and callers then do nothing.
            PopupContainerEdit ri = editor as PopupContainerEdit;
            return ri?.Properties.OwnerEdit;
        }
    }
}
