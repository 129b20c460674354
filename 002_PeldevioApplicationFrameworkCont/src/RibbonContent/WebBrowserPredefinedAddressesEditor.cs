/*
 * A user control that edits a list of URLs in a one-column grid bound to an in-memory DataTable.
 * The constructor builds the controls, fills the table from the CommandFacade property for the
 * current web browser's predefined addresses, then wires the grid and button events. Edits stay in
 * the table until Apply gathers the non-empty rows into a new UrlList and writes it back through
 * the same property. Event handlers drop rows left empty, and pressing Enter runs an address
 * through UrlValidator.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Common.Collections;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Interfaces;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// Editor for the PredefinedAddresses property of the WebBrowser component.
    /// It manages a list of URL that can be edited from the WebBrowser component.
    /// </summary>
    public class WebBrowserPredefinedAddressesEditor : UserControl, IUserControl
    {
        #region Fields

        private IContainer components;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button addEntry;
        private PeldevioGridControl grid1;
        private PeldevioGridCellSelectionView PeldevioGridView;
        private DataSet dataSet;
        private DataTable dataTable;
        private DataColumn dataColumn;
        private PeldevioGridColumn addressColumn;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;

        #endregion

        #region Constructors

        public WebBrowserPredefinedAddressesEditor()
        {
            // This must run first, because GetAddresses and AddEventHandlers use the table, view,
            // buttons and editor created here.
            InitializeComponent();

            Text = TextsIde.PredefinedAddressesText;

            GetAddresses();

            AddEventHandlers();
        }

        #endregion

        #region Constants

        /// <summary>
        /// Holds the DataTable column name, which is also the grid column's FieldName; Apply reads
        /// rows by this constant, while the handlers repeat the same text as a literal.
        /// </summary>
        private const string predefinedAddresses = "PredefinedAddresses";

        #endregion

        #region Properties

        /// <summary>
        /// Gets the CommandFacade used to execute commands
        /// </summary>
        protected CommandFacade CommandFacade => CommandFacade.Instance;

        #endregion


        #region Methods

        /// <summary>
        /// Applies the end user modifications made to the property.  This method is called when the user clicks the Apply button in the parent dialog.
        /// </summary>
        protected virtual void Apply()
        {
            // A fresh list is built on each call, so the property is replaced as a whole. Null or
            // empty cells are skipped: rows "a", "" and "b" give a list of two.
            var urlList = new UrlList();
            foreach (DataRow row in dataTable.Rows)
            {
                var item = row[predefinedAddresses] as string;
                if (!string.IsNullOrEmpty(item))
                {
                    urlList.Add(item);
                }
            }

            this.CommandFacade.SetProperty(CommandNames.CurrentWebBrowserPredefinedAddresses, urlList);
        }


        private void GetAddresses()
        {
            var oUrlList = CommandFacade.GetProperty(CommandNames.CurrentWebBrowserPredefinedAddresses, new UrlList()) as UrlList;

            // BeginUpdate and EndUpdate bracket the fill, so the view refreshes once instead of
            // once per row.
            PeldevioGridView.BeginUpdate();

            foreach (var oAddress in oUrlList)
            {
                // Each address becomes one single-column row.
                dataTable.Rows.Add(oAddress);
            }

            PeldevioGridView.EndUpdate();
        }


        private void AddEventHandlers()
        {
            addEntry.Click += new EventHandler(OnAddEntry);
            PeldevioGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(OnValidatedRow);
            PeldevioGridView.BeforeLeaveRow += new RowAllowEventHandler(OnBeforeLeaveRow);
            deleteButton.Click += new EventHandler(DeleteRow);
            repositoryItemHyperLinkEdit.KeyDown += new KeyEventHandler(OnKeyDown);
        }


        /// <summary>
        /// Nothing is restored from the property here; the selected grid rows are deleted, and the
        /// property itself only changes when Apply runs.
        /// </summary>
        private void Cancel()
        {
            PeldevioGridView.DeleteSelectedRows();
        }

        void IUserControl.Apply()
        {
            this.Apply();
        }

        void IUserControl.Cancel()
        {
            this.Cancel();
        }

        /// <summary>
        /// The control always reports itself valid; rows are not checked here.
        /// </summary>
        bool IUserControl.Valid => true;

        /// <summary>
        /// The accessors drop every subscriber, so this control never raises SelectionDone.
        /// </summary>
        event EventHandler IUserControl.SelectionDone
        {
            add { }
            remove { }
        }

        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Setting the grid's DataSource to the DataSet, and matching addressColumn's FieldName to
        /// the DataTable column, ties the grid cells to the rows that Apply reads. The hyperlink
        /// editor used by the cells validates when Enter is pressed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WebBrowserPredefinedAddressesEditor));
            this.deleteButton = new System.Windows.Forms.Button();
            this.addEntry = new System.Windows.Forms.Button();
            this.grid1 = new PeldevioGridControl(this.components);
            this.dataSet = new DataSet();
            this.dataTable = new DataTable();
            this.dataColumn = new DataColumn();
            this.PeldevioGridView = new PeldevioGridCellSelectionView();
            this.addressColumn = new PeldevioGridColumn();
            this.repositoryItemHyperLinkEdit = new RepositoryItemHyperLinkEdit();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            ((ISupportInitialize)(this.dataSet)).BeginInit();
            ((ISupportInitialize)(this.dataTable)).BeginInit();
            ((ISupportInitialize)(this.PeldevioGridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // deleteButton
            // 
            resources.ApplyResources(this.deleteButton, "deleteButton");
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.UseVisualStyleBackColor = true;
            // 
            // addEntry
            // 
            resources.ApplyResources(this.addEntry, "addEntry");
            this.addEntry.Name = "addEntry";
            this.addEntry.UseVisualStyleBackColor = true;
            // 
            // grid1
            // 
            this.grid1.AllowAddNewRow = true;
            this.grid1.AllowDeleteRow = true;
            this.grid1.AllowEditRow = true;
            resources.ApplyResources(this.grid1, "grid1");
            this.grid1.AutoCommitAllRows = true;
            this.grid1.DataSource = this.dataSet;
            this.grid1.EmbeddedNavigator.Name = "";
            this.grid1.LookAndFeel.SkinName = "Office 2013";
            this.grid1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid1.MainView = this.PeldevioGridView;
            this.grid1.Name = "grid1";
            this.grid1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemHyperLinkEdit});
            this.grid1.ViewCollection.AddRange(new BaseView[] {
            this.PeldevioGridView});
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "AddressesDataSet";
            this.dataSet.Tables.AddRange(new DataTable[] {
            this.dataTable});
            // 
            // dataTable
            // 
            this.dataTable.Columns.AddRange(new DataColumn[] {
            this.dataColumn});
            this.dataTable.TableName = "AddressesTable";
            // 
            // dataColumn
            // 
            this.dataColumn.Caption = "AddressesDataSet";
            this.dataColumn.ColumnName = "PredefinedAddresses";
            // 
            // PeldevioGridView
            // 
            this.PeldevioGridView.ActiveFilterEnabled = false;
            this.PeldevioGridView.Appearance.EvenRow.BackColor = Color.FromArgb(50, 228, 228, 228);
            this.PeldevioGridView.Appearance.EvenRow.BackColor2 = Color.GhostWhite;
            this.PeldevioGridView.Appearance.EvenRow.GradientMode = LinearGradientMode.Horizontal;
            this.PeldevioGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.PeldevioGridView.Appearance.FocusedCell.BackColor = Color.FromArgb(51, 153, 255);
            this.PeldevioGridView.Appearance.FocusedCell.ForeColor = Color.FromArgb(255, 255, 254);
            this.PeldevioGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.PeldevioGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.PeldevioGridView.Appearance.FocusedRow.ForeColor = Color.FromArgb(255, 255, 254);
            this.PeldevioGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.PeldevioGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.PeldevioGridView.Appearance.SelectedRow.BackColor = Color.FromArgb(51, 153, 204);
            this.PeldevioGridView.Appearance.SelectedRow.ForeColor = Color.FromArgb(255, 255, 254);
            this.PeldevioGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.PeldevioGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.PeldevioGridView.AutoCommitAllRows = false;
            this.PeldevioGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.addressColumn});
            this.PeldevioGridView.FireSelectionDoneOnDoubleClick = false;
            this.PeldevioGridView.GridControl = this.grid1;
            this.PeldevioGridView.HorzScrollStep = 3;
            this.PeldevioGridView.Name = "PeldevioGridView";
            this.PeldevioGridView.OptionsCustomization.AllowFilter = false;
            // 
            // addressColumn
            // 
            resources.ApplyResources(this.addressColumn, "addressColumn");
            this.addressColumn.ColumnEdit = this.repositoryItemHyperLinkEdit;
            this.addressColumn.CustomDataType = null;
            this.addressColumn.FieldName = "PredefinedAddresses";
            this.addressColumn.Name = "addressColumn";
            // 
            // repositoryItemHyperLinkEdit
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit, "repositoryItemHyperLinkEdit");
            this.repositoryItemHyperLinkEdit.Name = "repositoryItemHyperLinkEdit";
            this.repositoryItemHyperLinkEdit.TextEditStyle = TextEditStyles.Standard;
            this.repositoryItemHyperLinkEdit.ValidateOnEnterKey = true;
            // 
            // WebBrowserPredefinedAddressesEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.addEntry);
            this.Name = "WebBrowserPredefinedAddressesEditor";
            ((ISupportInitialize)(this.grid1)).EndInit();
            ((ISupportInitialize)(this.dataSet)).EndInit();
            ((ISupportInitialize)(this.dataTable)).EndInit();
            ((ISupportInitialize)(this.PeldevioGridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Validates the edited row; an empty address is accepted as it is.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnValidatedRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var row = (DataRowView)e.Row;
            // A blank new row holds DBNull, and its ToString gives an empty string, so such a row
            // passes validation here and is left for OnBeforeLeaveRow to remove.
            string address = row["PredefinedAddresses"].ToString();

            if (string.IsNullOrEmpty(address))
            {
                e.Valid = true;
                return;
            }

            PeldevioGridView.BeginUpdate();
            PeldevioGridView.BeginDataUpdate();

            // The address is written back unchanged inside the update brackets, and the row is
            // accepted either way.
            row["PredefinedAddresses"] = address;

            e.Valid = true;

            PeldevioGridView.EndDataUpdate();
            PeldevioGridView.EndUpdate();
        }


        /// <summary>
        /// Removes an empty grid line on exiting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            var bandedGridView = sender as PeldevioGridCellSelectionView;
            if (bandedGridView != null)
            {
                // The as-casts leave rows alone when the sender is not this view type or the row
                // is not a DataRowView.
                var row = bandedGridView.GetRow(e.RowHandle) as DataRowView;

                if (row != null)
                {
                    if (string.IsNullOrEmpty(row["PredefinedAddresses"].ToString()))
                    {
                        // Leaving a row with an empty address deletes it, for example a row added
                        // with the Add button and never typed into.
                        bandedGridView.DeleteRow(e.RowHandle);
                    }
                }
            }
        }


        /// <summary>
        /// Adds a new row at the end of the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddEntry(object sender, EventArgs e)
        {
            repositoryItemHyperLinkEdit.BeginUpdate();
            PeldevioGridView.BeginUpdate();

            PeldevioGridView.AddNewRow();
            // The last row by index is selected and focused. Afterwards the grid takes input
            // focus, so typing goes into the grid rather than staying on the button.
            PeldevioGridView.SelectAndFocusRow(PeldevioGridView.RowCount - 1);

            PeldevioGridView.EndUpdate();
            repositoryItemHyperLinkEdit.EndUpdate();
            grid1.Focus();
        }


        /// <summary>
        /// Delete the entry  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteRow(object sender, EventArgs e)
        {
            // Every selected row is deleted, not only the focused one, and the change stays in the
            // table until Apply.
            PeldevioGridView.DeleteSelectedRows();
        }


        /// <summary>
        /// Deletes the focused row when Delete is pressed on an empty address, and corrects the address when Enter is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the whole row only when the editor text is already empty; when text
            // is present the key is left to the editor.
            if (e.KeyCode == Keys.Delete)
            {
                HyperLinkEdit link = sender as HyperLinkEdit;
                if (link != null && String.IsNullOrEmpty(link.Text))
                {
                    this.PeldevioGridView.DeleteRow(this.PeldevioGridView.FocusedRowHandle);
                    return;
                }
            }

            if (e.KeyCode == Keys.Enter)
            {
                var link = sender as HyperLinkEdit;

                if (link != null)
                {
                    // Both flags passed to CheckAndCorrectUrl are false. The editor value is
                    // replaced only when the corrected text differs from the value the cell held
                    // before editing began.
                    var correctionnedUrl = UrlValidator.CheckAndCorrectUrl(link.EditValue.ToString(), false, false);
                    if (correctionnedUrl != link.OldEditValue.ToString())
                    {
                        //if the returned value is the old value then nothing changed
                        link.EditValue = correctionnedUrl;
                    }
                }
            }
        }
        #endregion
    }
}
