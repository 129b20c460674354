/*
 * A WinForms panel lets the user choose, order, rename and resize the columns of a viewer. At
 * construction it loads the available and visible column lists from the global command service and
 * shows them as header-name lists in an embedded ColumnOrderSetup. When the selection changes, it
 * maps those header names back to column objects. Edits in the header and width text boxes are
 * written onto the column objects when a box loses focus or Apply is called, and each edit raises
 * VisibleColumnsChanged. Cancel restores a snapshot of headers and widths, keyed by mapping name,
 * that is taken at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;


using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


#pragma warning disable 1591

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    public class ViewerColumnsSetup : UserControl, IUserControl
    {
        /// <summary>
        /// Backing delegate for VisibleColumnsChanged; it is invoked only through
        /// RaiseVisibleColumnsChanged.
        /// </summary>
        private EventHandler myVisibleColumnsChanged;
        private ColumnOrderSetup columnOrderSetup;
        private IMessageBoxServiceIde messageBoxService;

        /// <summary>
        /// Property keys passed to the global command service's GetProperty to fetch the column
        /// arrays.
        /// </summary>
        private const string VISIBLECOLUMNSAPPLIANCE = "VisibleColumns";
        private const string AVAILABLECOLUMNSAPPLIANCE = "AvailableColumns";
        private IColumnInfo[] availableColumns;
        private IColumnInfo[] visibleColumns;

        /// <summary>
        /// Only ApplyClicked sets this to true, and nothing sets it back to false after
        /// construction, so a Cancel after an Apply still reports true.
        /// </summary>
        private bool isAppliedPressed = false;
        /// <summary>
        /// Holds each available column's header as it was at construction, keyed by mapping name;
        /// ResetColumns reads it to undo renames.
        /// </summary>
        private Dictionary<string, string> toolTipDictionary = null;
        /// <summary>
        /// Width snapshot taken alongside the header snapshot; ResetColumns writes these values
        /// back onto the columns.
        /// </summary>
        private Dictionary<string, int> columnWidthDictionary = new Dictionary<string, int>();

        private IContainer components;
        private System.Windows.Forms.Label lblColumnHeader;
        private System.Windows.Forms.Label lblColumnWidth;
        private System.Windows.Forms.TextBox txtColumnHeader;
        private System.Windows.Forms.TextBox txtColumnWidth;

        /// <summary>
        /// Event VisibleColumnsChanged
        /// </summary>
        public event EventHandler VisibleColumnsChanged
        {
            add { myVisibleColumnsChanged += value; }

            remove { myVisibleColumnsChanged -= value; }
        }

        public ViewerColumnsSetup()
        {
            // InitializeComponent must run first because the AvailableColumns and VisibleColumns
            // setters push data into columnOrderSetup.
            InitializeComponent();
            Text = TextsIde.AlarmViewerColumnsSetupText;
            columnOrderSetup.SelectedColumnsSelectedIndexChanged += new EventHandler(OnSelectedColumnsSelectedIndexChanged);
            AvailableColumns = (IColumnInfo[])GlobalCommandService.GetProperty(AVAILABLECOLUMNSAPPLIANCE, null);
            VisibleColumns = (IColumnInfo[])GlobalCommandService.GetProperty(VISIBLECOLUMNSAPPLIANCE, null);
            HelpRequested += new HelpEventHandler(OnHelpRequested);
            IsAppliedPressed = false;
            // The snapshot is taken only after AvailableColumns is assigned; if the service
            // returned null, no snapshot is taken and Cancel does nothing.
            UpdateToolTipDictionery();
        }

        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ServiceContainerCF.GetService<IHelpSystemService>().ShowHelp("ViewerColumnsSetup");
        }

        private IGlobalCommandService GlobalCommandService
        {
            // Resolved from the service container on every access rather than cached.
            get { return ServiceContainerCF.GetService<IGlobalCommandService>(); }
        }

        /// <summary>
        /// Gets and Sets the available columns
        /// </summary>
        public IColumnInfo[] AvailableColumns
        {
            get { return availableColumns; }
            set
            {
                availableColumns = value;
                // The order control works on header names only, so headers act as the keys linking
                // its entries back to column objects.
                columnOrderSetup.AvailableColumns = GetColumnNameArray(value);
            }
        }

        /// <summary>
        /// Gets and Sets the visible columns
        /// </summary>
        public IColumnInfo[] VisibleColumns
        {
            get { return visibleColumns; }
            set
            {
                visibleColumns = value;
                columnOrderSetup.SelectedColumns = ConvertToArrayList(value);
                // The order-change handler is attached here, so order changes are tracked only
                // once this setter has run; every assignment adds one more subscription.
                columnOrderSetup.SelectedColumnChanged += new EventHandler(OnColumnOrderChanged);
            }
        }

        /// <summary>
        /// Gets if apply is called
        /// </summary>
        public bool IsAppliedPressed
        {
            get { return isAppliedPressed; }
            private set { isAppliedPressed = value; }
        }

        private Dictionary<string, string> MyToolTipDictionary
        {
            get
            {
                if (toolTipDictionary == null)
                {
                    toolTipDictionary = new Dictionary<string, string>();
                }
                return toolTipDictionary;
            }
        }

        private IMessageBoxServiceIde MessageBoxService
        {
            get
            {
                if (messageBoxService == null)
                {
                    // Resolved on first use and then cached in the field.
                    messageBoxService = ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>();
                }

                return messageBoxService;
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate mapping name, while the width entry uses the
        /// indexer and would simply overwrite.
        /// </summary>
        private void UpdateToolTipDictionery()
        {
            if (availableColumns == null)
            {
                return;
            }

            MyToolTipDictionary.Clear();
            columnWidthDictionary.Clear();
            foreach (IColumnInfo item in availableColumns)
            {
                MyToolTipDictionary.Add(item.MappingName, item.HeaderName);
                columnWidthDictionary[item.MappingName] = item.ColumnWidth;
            }
        }

        /// <summary>
        /// Undoes edits by renaming each column back to its snapshot header and restoring its
        /// snapshot width. For example, if a column with mapping name "Prio" started as "Priority"
        /// and was renamed "P", the call ModifyColumnHeader("Priority", "P") renames it back.
        /// </summary>
        private void ResetColumns()
        {
            if (availableColumns != null)
            {
                foreach (IColumnInfo item in availableColumns)
                {
                    string oldColumnHeader = null;
                    MyToolTipDictionary.TryGetValue(item.MappingName, out oldColumnHeader);
                    string newColumnHeader = item.HeaderName;
                    if (oldColumnHeader != null)
                    {
                        // ModifyColumnHeader returns silently when the header is unchanged, so
                        // unrenamed columns cost nothing here.
                        ModifyColumnHeader(oldColumnHeader, newColumnHeader);
                    }
                    int oldColumnWidth;
                    if (columnWidthDictionary.TryGetValue(item.MappingName, out oldColumnWidth))
                    {
                        item.ColumnWidth = oldColumnWidth;
                    }
                }
                // Visible entries get their widths restored separately; null entries, which
                // UpdateVisibleColumns stores for unmatched headers, are skipped.
                if (visibleColumns != null)
                {
                    foreach (IColumnInfo item in visibleColumns)
                    {
                        int oldColumnWidth;
                        if (item != null && columnWidthDictionary.TryGetValue(item.MappingName, out oldColumnWidth))
                        {
                            item.ColumnWidth = oldColumnWidth;
                        }
                    }
                }
                // Raised once at the end, even when nothing was changed.
                RaiseVisibleColumnsChanged();
            }
        }

        private ArrayList ConvertToArrayList(IColumnInfo[] columns)
        {
            if (columns == null)
            {
                return null;
            }
            return new ArrayList(GetColumnNameArray(columns));
        }

        private string[] GetColumnNameArray(IColumnInfo[] columns)
        {
            if ((columns == null) || (columns.Length == 0))
            {
                // An empty array rather than null, so the order control always receives a list.
                return new string[0];
            }
            string[] array = new string[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                array[i] = columns[i].HeaderName;
            }
            return array;
        }

        /// <summary>
        /// Rebuilds visibleColumns in the order shown by the control, mapping each displayed header
        /// back to its column through GetColumn. A header with no match yields a null entry.
        /// </summary>
        private void UpdateVisibleColumns()
        {
            visibleColumns = new IColumnInfo[columnOrderSetup.SelectedColumns.Count];
            for (int i = 0; i < columnOrderSetup.SelectedColumns.Count; i++)
            {
                visibleColumns[i] = GetColumn(columnOrderSetup.SelectedColumns[i].ToString());
            }

            RaiseVisibleColumnsChanged();
        }

        /// <summary>
        /// Returns the first column whose header matches; this relies on headers being unique,
        /// which ModifyColumnHeader enforces.
        /// </summary>
        private IColumnInfo GetColumn(string header)
        {
            foreach (IColumnInfo item in availableColumns)
            {
                if (item.HeaderName == header)
                {
                    return item;
                }
            }
            return null;
        }

        private double GetColumnWidth(string header)
        {
            foreach (IColumnInfo item in visibleColumns)
            {
                if (item.HeaderName == header)
                {
                    return item.ColumnWidth;
                }
            }
            // Returns 1 when the header is not among the visible columns, for example when no item
            // is selected, so the width box then shows "1".
            return 1;
        }

        /// <summary>
        /// inputHeader is the new text and startingHeader is the current header. The checks run in
        /// order: an unchanged value returns silently, an empty value gives a warning, and a name
        /// already used by an available column gives an error. Otherwise the first matching visible
        /// column and the first matching available column are renamed.
        /// </summary>
        private void ModifyColumnHeader(String inputHeader, String startingHeader)
        {
            if (inputHeader == startingHeader)
            {
                return;
            }

            if (string.IsNullOrEmpty(inputHeader))
            {
                MessageBoxService.Show(TextsIde.ColumnHeaderEmptyMsgBoxText, TextsIde.ColumnHeaderEmptyMsgBoxCaption, 
                    PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Warning, PeldevioDialogResult.OK);
                return;
            }

            if (IsHeaderAvailable(inputHeader))
            {
                MessageBoxService.Show(TextsIde.ColumnHeaderExistsMsgBoxText, TextsIde.ColumnHeaderExistsMsgBoxCaption, 
                    PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
                return;
            }

            foreach (IColumnInfo item in visibleColumns)
            {
                if (item.HeaderName == startingHeader)
                {
                    item.HeaderName = inputHeader;
                    break;
                }
            }

            foreach (IColumnInfo item in availableColumns)
            {
                if (item.HeaderName == startingHeader)
                {
                    item.HeaderName = inputHeader;
                    break;
                }
            }
            // Both lists are pushed again so the order control shows the new name in place of the
            // old one.
            columnOrderSetup.AvailableColumns = GetColumnNameArray(availableColumns);
            columnOrderSetup.SelectedColumns = ConvertToArrayList(visibleColumns);
            RaiseVisibleColumnsChanged();
        }

        private bool IsHeaderAvailable(string inputHeader)
        {
            foreach (IColumnInfo item in availableColumns)
            {
                if (item.HeaderName == inputHeader)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The text is parsed with double.Parse in the current culture and truncated by the int
        /// cast, so "120.7" becomes 120. On a parse failure the exception message is shown as a
        /// warning and no width changes.
        /// </summary>
        private void ModifyColumnWidth(String header, String valInTxtBox)
        {
            try
            {
                double convertedWidth = double.Parse(valInTxtBox);
                foreach (IColumnInfo item in visibleColumns)
                {
                    if (item.HeaderName == header)
                    {
                        item.ColumnWidth = (int)convertedWidth;
                        break;
                    }
                }

                foreach (IColumnInfo item in availableColumns)
                {
                    if (item.HeaderName == header)
                    {
                        item.ColumnWidth = (int)convertedWidth;
                        break;
                    }
                }
                RaiseVisibleColumnsChanged();
            }
            catch (System.Exception ex)
            {
                MessageBoxService.Show(ex.Message, TextsIde.ExceptionMsgBoxCaption, 
                    PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Warning, PeldevioDialogResult.OK);
            }
        }

        /// <summary>
        /// Listeners run synchronously on the calling thread before this method returns.
        /// </summary>
        private void RaiseVisibleColumnsChanged()
        {
            if (myVisibleColumnsChanged != null)
            {
                myVisibleColumnsChanged(this, EventArgs.Empty);
            }
        }

        private void OnColumnOrderChanged(object sender, System.EventArgs e)
        {
            UpdateVisibleColumns();
        }

        private void OnSelectedColumnsSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The header box shows the selected name, and the width box shows that column's width
            // from visibleColumns.
            txtColumnHeader.Text = columnOrderSetup.SelectedItemInSelectedColumns;
            txtColumnWidth.Text = GetColumnWidth(columnOrderSetup.SelectedItemInSelectedColumns).ToString();
        }

        private void OnLbColumnHeaderLeave(object sender, System.EventArgs e)
        {
            // Leaving the header box commits the rename of the currently selected column.
            ModifyColumnHeader(txtColumnHeader.Text, columnOrderSetup.SelectedItemInSelectedColumns);
        }

        private void OnTxtColumnWidthTextLeave(object sender, System.EventArgs e)
        {
            // Leaving the width box commits the width of the currently selected column.
            ModifyColumnWidth(columnOrderSetup.SelectedItemInSelectedColumns, txtColumnWidth.Text);
        }


        /// <summary>
        /// A box that still has focus has not yet raised Leave, so its edit is committed explicitly
        /// here. Only the focused box is committed.
        /// </summary>
        private void ApplyClicked()
        {
            if (txtColumnHeader.Focused)
            {
                OnLbColumnHeaderLeave(this, EventArgs.Empty);
            }
            else if (txtColumnWidth.Focused)
            {
                OnTxtColumnWidthTextLeave(this, EventArgs.Empty);
            }
            IsAppliedPressed = true;
        }

        /// <summary>
        /// Cancel restores the construction-time snapshot; any later edits are discarded.
        /// </summary>
        private void CancelClicked()
        {
            ResetColumns();
        }

        #region IUserControl interface

        void IUserControl.Apply()
        {
            ApplyClicked();
        }

        /// <summary>
        /// The SelectionDone event is never raised; its add and remove accessors ignore all
        /// handlers.
        /// </summary>
        event EventHandler IUserControl.SelectionDone
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Always valid; bad input is rejected at edit time through message boxes instead.
        /// </summary>
        bool IUserControl.Valid
        {
            get
            {
                return true;
            }
        }

        void IUserControl.Cancel()
        {
            CancelClicked();
        }
        # endregion

        /// <summary>
        /// The order-control handlers are detached only when components is non-null; the help
        /// handler is detached on every disposing call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    if (columnOrderSetup != null)
                    {
                        columnOrderSetup.SelectedColumnsSelectedIndexChanged -= new System.EventHandler(this.OnSelectedColumnsSelectedIndexChanged);
                        columnOrderSetup.Dispose();
                        columnOrderSetup.SelectedColumnChanged -= new System.EventHandler(OnColumnOrderChanged);
                        columnOrderSetup = null;
                    }
                    components.Dispose();
                }
                this.HelpRequested -= new System.Windows.Forms.HelpEventHandler(this.OnHelpRequested);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, applies localized layout from the resources, and wires the
        /// Leave handlers that commit text box edits.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewerColumnsSetup));
            this.columnOrderSetup = new ColumnOrderSetup();
            this.txtColumnHeader = new System.Windows.Forms.TextBox();
            this.txtColumnWidth = new System.Windows.Forms.TextBox();
            this.lblColumnHeader = new System.Windows.Forms.Label();
            this.lblColumnWidth = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // columnOrderSetup
            //
            resources.ApplyResources(this.columnOrderSetup, "columnOrderSetup");
            this.columnOrderSetup.BackColor = Color.White;
            this.columnOrderSetup.Name = "columnOrderSetup";
            this.columnOrderSetup.SelectedColumns = (ArrayList)resources.GetObject("columnOrderSetup.SelectedColumns");
            //
            // txtColumnHeader
            //
            resources.ApplyResources(this.txtColumnHeader, "txtColumnHeader");
            this.txtColumnHeader.Name = "txtColumnHeader";
            this.txtColumnHeader.Leave += new EventHandler(this.OnLbColumnHeaderLeave);
            //
            // txtColumnWidth
            //
            resources.ApplyResources(this.txtColumnWidth, "txtColumnWidth");
            this.txtColumnWidth.Name = "txtColumnWidth";
            this.txtColumnWidth.Leave += new EventHandler(this.OnTxtColumnWidthTextLeave);
            //
            // lblColumnHeader
            //
            resources.ApplyResources(this.lblColumnHeader, "lblColumnHeader");
            this.lblColumnHeader.Name = "lblColumnHeader";
            //
            // lblColumnWidth
            //
            resources.ApplyResources(this.lblColumnWidth, "lblColumnWidth");
            this.lblColumnWidth.Name = "lblColumnWidth";
            //
            // ViewerColumnsSetup
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtColumnWidth);
            this.Controls.Add(this.txtColumnHeader);
            this.Controls.Add(this.lblColumnWidth);
            this.Controls.Add(this.lblColumnHeader);
            this.Controls.Add(this.columnOrderSetup);
            this.Name = "ViewerColumnsSetup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
#pragma warning restore 1591
