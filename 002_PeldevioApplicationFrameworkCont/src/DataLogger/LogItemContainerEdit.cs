/*
 * Provides a DevExpress popup editor for choosing a log item name in a grid cell, with a WPF
 * browse control hosted in its popup through an ElementHost. Opening the popup copies the cell's
 * current text into the browser, and closing it writes the browser's selection back to the owning
 * editor unless the browser was cancelled. Validation accepts empty text, or a full name that
 * matches a log item of a data logger from the global reference service. Display text is shown
 * only when the row's curve names a data source that resolves to a log item. Both
 * LogItemContainerEdit and LogItemEdit register the editor under CustomPopupEditName from their
 * static constructors.
 */
namespace Peldevio.ApplicationFramework.Controls.DataLogger
{
    #region Using Directive

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;
    using Core.Api.GlobalReference;
    using Core.Api.Service;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Registrator;
    using Peldevio.ApplicationFramework.Controls.Grid;
    using Peldevio.ApplicationFramework.Interfaces;
    using DevExpressRepositoryItem = DevExpress.XtraEditors.Repository.RepositoryItem;
    using DevExpressEditorContainer = DevExpress.XtraEditors.Container.EditorContainer;
    using DevExpressPopupContainerEdit = DevExpress.XtraEditors.PopupContainerEdit;

    #endregion

    /// <summary>
    /// The attribute names RegisterCustomEdit, the static method that adds this editor to the
    /// DevExpress editor registry.
    /// </summary>
    [UserRepositoryItem("RegisterCustomEdit")]
    public class LogItemContainerEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit, IDisplayTextEditViewInfo
    {
        #region Fields

        /// <summary>
        /// This name links the registration, this item's EditorTypeName and LogItemEdit's
        /// EditorTypeName, so the three must stay equal.
        /// </summary>
        public const string CustomPopupEditName = "LogItemBrowsePopupControl";

        private readonly PopupContainerControl _popupControl;

        private LogItemBrowseControl _browseControl = null;

        private IDataLogger[] _dataLoggers;
        private PeldevioGridControl _gridControl;

        #endregion

        #region Constructor

        public LogItemContainerEdit()
        {
            AutoHeight = false;
            TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _browseControl = new LogItemBrowseControl();
            // Selecting in the browser closes the popup through OnSelectionDone, and the close
            // handler then copies the selection.
            _browseControl.SelectionDone += this.OnSelectionDone;
            ElementHost host = new ElementHost
            {
                Child = _browseControl,
                Dock = DockStyle.Fill
            };

            // The popup stays open on outside clicks and focus loss, so it closes only when a
            // selection is made or when OnCloseUp allows it.
            CloseOnOuterMouseClick = false;
            CloseOnLostFocus = false;
            ShowPopupCloseButton = false;
            _popupControl = new PopupContainerControl();
            _popupControl.Size = new Size(100, 118);
            _popupControl.Controls.Add(host);
            PopupControl = _popupControl;
            this.QueryCloseUp += this.OnCloseUp;
            this.Validating += this.OnValidating;
            this.QueryPopUp += this.OnQueryPopUp;
        }

        #endregion

        #region Static constructor

        static LogItemContainerEdit()
        {
            RegisterCustomEdit();
        }

        #endregion

        #region Methods

        public static void RegisterCustomEdit()
        {
            // Maps the editor name to the edit control, this repository item, the display-text
            // view info and a button-edit painter.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                CustomPopupEditName, 
                typeof(LogItemEdit), 
                typeof(LogItemContainerEdit),
                typeof(DisplayTextEditViewInfo<LogItemContainerEdit>), 
                new ButtonEditPainter(), 
                true, 
                null, 
                typeof(DevExpress.Accessibility.PopupEditAccessible)));
        }

        #endregion

        #region Properties

        public PeldevioGridControl GridControl
        {
            get
            {
                return _gridControl;
            }

            set
            {
                _gridControl = value;
            }
        }

        /// <summary>
        /// Requires GridControl to be set; the selected grid object counts only if it is an ICurve.
        /// </summary>
        private ICurve SelectedCurve => GridControl.GetSelectedObject() as ICurve;

        #endregion

        #region Methods

        public override void Assign(DevExpressRepositoryItem item)
        {
            // EndUpdate runs in finally, so update calls stay balanced both on the early return
            // and on an exception from base.Assign.
            BeginUpdate();
            try
            {
                base.Assign(item);
                LogItemContainerEdit source = item as LogItemContainerEdit;

                if (source == null)
                {
                    return;
                }

                // Copies only GridControl; a source of another repository type gets just the base
                // settings.
                this.GridControl = source.GridControl;
            }
            finally
            {
                EndUpdate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_browseControl != null)
                {
                    // Unhooking the browse control's event first stops a late selection from
                    // reaching a disposed item.
                    _browseControl.SelectionDone -= this.OnSelectionDone;
                    _browseControl = null;
                }

                if (_popupControl != null)
                {
                    _popupControl.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        public override string EditorTypeName => CustomPopupEditName;

        /// <summary>
        /// Reached through IDisplayTextEditViewInfo, so each grid row is judged by its own curve
        /// rather than by the selected one.
        /// </summary>
        protected virtual string GetDisplayText(object editValue, int rowHandle)
        {
            ICurve curve = this.GridControl.GridView.GetRow(rowHandle) as ICurve;
            return GetDisplayText(editValue, curve);
        }

        public override string GetDisplayText(object editValue)
        {
            return GetDisplayText(editValue, SelectedCurve);
        }

        private string GetDisplayText(object editValue, ICurve curve)
        {
            // While the user is typing in the cell, the raw text is shown without checking the
            // data source.
            if (this.OwnerEdit != null && this.OwnerEdit.IsModified)
            {
                return base.GetDisplayText(editValue);
            }

            // For example, a curve whose DataSourceName has no registered ILogItem shows an empty
            // cell even if the cell has a value.
            IGlobalReferenceService globalReferenceService = ServiceContainerCF.GetService<IGlobalReferenceService>();
            // A row that is not an ICurve shows as blank.
            if (curve != null && !string.IsNullOrEmpty(curve.DataSourceName) && globalReferenceService.GetObject<ILogItem>(curve.DataSourceName) != null)
            {
                return base.GetDisplayText(editValue);
            }

            return string.Empty;
        }

        private IDataLogger[] DataLoggers
        {
            get
            {
                // The data logger list is loaded on first use and then reused for the life of this
                // item; it is not reloaded later.
                if (_dataLoggers == null)
                {
                    IGlobalReferenceService globalReferenceService = ServiceContainerCF.GetService<IGlobalReferenceService>();
                    _dataLoggers = globalReferenceService.GetObjects<IDataLogger>(false);
                }

                return _dataLoggers;
            }
        }

        private PopupBaseEdit GetPopupBaseEdit(object sender)
        {
            // Editor events pass the PopupContainerEdit as sender, and its Properties.OwnerEdit is
            // the editor whose text is read.
            PopupContainerEdit popupContainerEdit = sender as PopupContainerEdit;
            if (popupContainerEdit == null)
            {
                return null;
            }

            return popupContainerEdit.Properties.OwnerEdit;
        }

        private string GetSelectedLogItem(object sender)
        {
            PopupBaseEdit popupBaseEdit = this.GetPopupBaseEdit(sender);
            if (popupBaseEdit != null)
            {
                return popupBaseEdit.Text;
            }

            return string.Empty;
        }

        private void CloseUpEditor()
        {
            if (this.PopupControl.OwnerEdit == null)
            {
                return;
            }

            (this.PopupControl.OwnerEdit).ClosePopup();
        }

        private void HandleCustomPopupLogItem()
        {
            if (this.PopupControl.OwnerEdit == null)
            {
                return;
            }

            // Nothing is written when the browser reports cancel or has no selection, so the cell
            // keeps its previous text.
            string logitemName = _browseControl.SelectedLogItem;
            if (_browseControl.IsCancel)
            {
                return;
            }

            if (logitemName == null)
            {
                return;
            }

            this.PopupControl.OwnerEdit.Text = logitemName;
        }

        private bool IsValidFullName(object sender)
        {
            string fullName = this.GetSelectedLogItem(sender);
            // Empty text is valid, which lets the user clear the cell.
            if (string.IsNullOrEmpty(fullName))
            {
                return true;
            }

            bool isValid = false;
            foreach (IDataLogger dataLogger in this.DataLoggers)
            {
                // A match with any logger is enough: text "A.B" passes if one logger has a log
                // item whose FullName is "A.B", and the column errors are cleared.
                if (dataLogger.LogItems.Any(p => p.FullName == fullName))
                {
                    this.GridControl.GridView.ClearColumnErrors();
                    isValid = true;
                    break;
                }
            }

            return isValid;
        }

        private void OnSelectionDone(object sender, EventArgs e)
        {
            this.CloseUpEditor();
        }

        private void OnValidating(object sender, CancelEventArgs e)
        {
            // A cancelled Validating keeps focus in the editor until the text is empty or a known
            // full name.
            e.Cancel = !this.IsValidFullName(sender);
        }

        private void OnQueryPopUp(object sender, CancelEventArgs e)
        {
            // Seeds the browser with the cell's text so the current log item is preselected when
            // the popup opens.
            _browseControl.SelectedLogItem = this.GetSelectedLogItem(sender);
        }

        private void OnCloseUp(object sender, CancelEventArgs e)
        {
            PopupBaseEdit popupBaseEdit = this.GetPopupBaseEdit(sender);
            if (popupBaseEdit == null)
            {
                return;
            }

            // If the editor has focus but the popup does not, as when the user clicks back into
            // the text box, the close is refused and nothing is written.
            if (popupBaseEdit.EditorContainsFocus)
            {
                if (!this.PopupControl.ContainsFocus)
                {
                    e.Cancel = true;
                    return;
                }
            }

            this.HandleCustomPopupLogItem();
        }

        #endregion


        /// <summary>
        /// The explicit interface member forwards to the protected row-based overload so that
        /// callers of the interface get the per-row rule.
        /// </summary>
        string IDisplayTextEditViewInfo.GetDisplayText(object editValue, int rowHandle)
        {
            return this.GetDisplayText(editValue, rowHandle);
        }
    }

    public class LogItemEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        #region Constructors and Destructor

        static LogItemEdit()
        {
            LogItemContainerEdit.RegisterCustomEdit();
        }

        public LogItemEdit()
        {
        }

        #endregion

        #region Properties

        public override string EditorTypeName => LogItemContainerEdit.CustomPopupEditName;

        /// <summary>
        /// Casts the base properties to this editor's repository item, giving access to
        /// GridControl.
        /// </summary>
        public new LogItemContainerEdit Properties => base.Properties as LogItemContainerEdit;

        #endregion
    }
}
