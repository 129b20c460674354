using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Peldevio.ApplicationFramework.Common.Ide;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Controls.NavigationControls;
using Peldevio.ApplicationFramework.Controls.Properties;
using Peldevio.ApplicationFramework.Controls.ScreenBrowseControl;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using PeldevioSystem = System;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// Winforms UserControl containing the navigation item editor.
    /// </summary>
    public class NavigationItemEditorControl : PeldevioSystem.Windows.Forms.UserControl, IFinalizeClosing, IUserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigationItemEditorControl" /> class.
        /// </summary>
        public NavigationItemEditorControl()
        {
            // Starts true because no image picker popup is open yet; Valid needs it true,
            // ImageComboBoxPopup clears it and ImageComboBoxClosed sets it again.
            m_IsPopUpOpened = true;
            InitializeComponent();

            Text = TextsIde.NavigationItemEditorText;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Raises the <see cref="PeldevioSystem.Windows.Forms.UserControl.Load" /> event.
        /// </summary>
        /// <param name="e">
        /// An <see cref="PeldevioSystem.EventArgs" /> that contains the event data.
        /// </param>
        protected override void OnLoad(PeldevioSystem.EventArgs e)
        {
            // Order matters: the screen list box must exist before RegisterEvents subscribes to
            // its SelectionChangedByUser event, and loading assigns NavigationInfos, which runs
            // FillImages.
            CreateWpfControls();
            RegisterEvents();
            LoadNavigationInfos();

            base.OnLoad(e);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Symbol service.
        /// </summary>
        private ISymbolServiceIde m_SymbolService;

        /// <summary>
        /// GlobalSelection service.
        /// </summary>
        private IGlobalSelectionService m_GlobalSelectionService;

        /// <summary>
        /// Flag to cache latest user changes.
        /// </summary>
        private bool m_TextIsDirty;

        /// <summary>
        /// Flag used to track whether the pop up window for the image picker is closed.
        /// </summary>
        private bool m_IsPopUpOpened;

        /// <summary>
        /// The list box used to pick a screen.
        /// </summary>
        private ScreenBrowserListBox m_ScreenBrowserListBox;

        private PeldevioSystem.ComponentModel.IContainer components;
        private PeldevioGridColumn screenGridColumn;
        private RepositoryItemPopupContainerEdit screenPopupContainerEdit;
        private PopupContainerControl screenPopupContainerControl;
        private PeldevioGridColumn textGridColumn;
        private RepositoryItemTextEdit textRepositoryItemTextEdit;
        private PeldevioGridColumn scriptGridColumn;
        private RepositoryItemTextEdit scriptRepositoryItemTextEdit;
        private PeldevioSystem.Windows.Forms.ImageList imageList;
        private SimpleButton deleteButton;
        private PeldevioSystem.Windows.Forms.BindingSource linksBindingSource;
        private SimpleButton addNewButton;
        private PeldevioGridColumn imageGridColumn;
        private RepositoryItemImageComboBox imageRepositoryItemImageComboBox;
        private PeldevioGridControl gridControl;
        private PeldevioGridCellSelectionView gridView;
        private PeldevioSystem.Windows.Forms.Panel menuPanel;
        private SimpleButton moveDownButton;
        private SimpleButton moveUpButton;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether updating the combo box is in progress or not.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if updating the combo box is in progress; otherwise, <see langword="false" />.
        /// </value>
        protected bool IsUpdatingComboBox { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="NavigationInfoList" />.
        /// </summary>
        /// <value>
        /// The <see cref="NavigationInfoList" />.
        /// </value>
        public NavigationInfoList NavigationInfos
        {
            get
            {
                var list = linksBindingSource.DataSource as NavigationInfoList;

                return list;
            }

            set
            {
                linksBindingSource.DataSource = value;
                // Every assignment rebuilds the image items, so the combo box and its thumbnails
                // match the symbol library at that moment.
                FillImages();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the value in control is valid or not.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if the value in control is valid; otherwise, <see langword="false" />.
        /// </value>
        protected virtual bool Valid
        {
            get
            {
                // Valid only while no image picker popup is open and no grid cell is being edited,
                // so the host cannot close while an edit is still pending.
                if (m_IsPopUpOpened && !gridView.IsEditing)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the global selection service.
        /// </summary>
        /// <value>
        /// The global selection service.
        /// </value>
        public IGlobalSelectionService GlobalSelectionService
        {
            get
            {
                if (m_GlobalSelectionService == null)
                {
                    m_GlobalSelectionService = ServiceContainerCF.GetService<IGlobalSelectionService>();
                }

                return m_GlobalSelectionService;
            }
        }

        /// <summary>
        /// Gets the symbol service.
        /// </summary>
        /// <value>
        /// The symbol service.
        /// </value>
        private ISymbolServiceIde SymbolService
        {
            get
            {
                if (m_SymbolService == null)
                {
                    m_SymbolService = ServiceContainerCF.GetServiceSafe<ISymbolServiceIde>();
                    // Subscribes once, on first access; FinalizeClose removes the handler, so
                    // symbol library changes refill the image list only while the editor is open.
                    m_SymbolService.ItemsChanged += OnSymbolServiceItemsChanged;
                }

                return m_SymbolService;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Loads the navigation items of the current selection.
        /// </summary>
        private void LoadNavigationInfos()
        {
            var holder = GlobalSelectionService.PrimarySelection as INavigationInfoContainer;

            if (holder == null)
            {
                return;
            }

            // The list holds copies of the items the holder enumerates, and the
            // holder's own list is not replaced until CommitChanges.
            var list = new NavigationInfoList();

            foreach (var info in holder.NavigationInfos)
            {
                var copy = new NavigationInfo();
                copy.Image = info.Image;
                copy.ScriptInfo = info.ScriptInfo;
                copy.ImageName = info.ImageName;
                copy.ScreenName = info.ScreenName;
                copy.Text = info.Text;
                list.Add(copy);
            }

            // Lets the binding source create rows, which raises AddingNew and runs
            // LinksBindingSourceAddingNew.
            list.AllowNew = true;
            NavigationInfos = list;
        }

        /// <summary>
        /// Registers the event handlers of the editors.
        /// </summary>
        private void RegisterEvents()
        {
            imageRepositoryItemImageComboBox.Closed += ImageComboBoxClosed;
            screenPopupContainerEdit.QueryResultValue += ScreenPopupContainerEdit_QueryResultValue;
            screenPopupContainerEdit.QueryPopUp += ScreenPopupContainerEdit_QueryPopUp;
            textRepositoryItemTextEdit.EditValueChanged += TextRepositoryItemTextEdit_EditValueChanged;
            scriptRepositoryItemTextEdit.EditValueChanged += TextRepositoryItemTextEdit_EditValueChanged;
            m_ScreenBrowserListBox.SelectionChangedByUser += ScreenBrowserListBox_SelectionChanged;
        }

        /// <summary>
        /// Fills the images.
        /// </summary>
        private void FillImages()
        {
            // Both collections are cleared together because each combo item stores its thumbnail's
            // position in imageList.
            imageRepositoryItemImageComboBox.Items.Clear();
            imageList.Images.Clear();

            int imageIndex = 0;

            foreach (var symbolInfo in SymbolService.GetSymbolList())
            {
                string symbolName = symbolInfo.SymbolName;
                // Unnamed and vector symbols are skipped without taking an index.
                if (string.IsNullOrEmpty(symbolName) || symbolInfo.IsVectorSymbol)
                {
                    continue;
                }

                imageList.Images.Add(SymbolService.GetThumbnail(symbolName));
                imageRepositoryItemImageComboBox.Items.Add(new ImageComboBoxItem(symbolName, symbolName, imageIndex));
                // The index grows only for added symbols, so it stays aligned with imageList: for
                // symbols A, vector B and C, A gets 0 and C gets 1.
                imageIndex++;
            }
        }

        /// <summary>
        /// Creates the screen browser list box shown in the screen pop up.
        /// </summary>
        private void CreateWpfControls()
        {
            m_ScreenBrowserListBox = new ScreenBrowserListBox();

            var screenBrowserListBoxElement = new PeldevioElementHost();
            screenBrowserListBoxElement.SuspendLayout();
            screenBrowserListBoxElement.Dock = System.Windows.Forms.DockStyle.Fill;
            screenBrowserListBoxElement.Child = m_ScreenBrowserListBox;
            screenPopupContainerControl.Controls.Add(screenBrowserListBoxElement);
            // Fixed popup size; the screen editor sets PopupSizeable to false, so the user cannot
            // resize it.
            screenPopupContainerControl.Size = new System.Drawing.Size(435, 250);
            screenBrowserListBoxElement.ResumeLayout(false);

            FillScreens();
        }

        /// <summary>
        /// Loads the screens list to the screen browser list box.
        /// </summary>
        private void FillScreens()
        {
            m_ScreenBrowserListBox.ScreenBrowserHelper.Clear();
            m_ScreenBrowserListBox.ScreenBrowserHelper.AddScreenProjectItems();
            // The "none" entry is added after the project screens, placed first in the list.
            m_ScreenBrowserListBox.ScreenBrowserHelper.AddNoneScreenFirst();
        }

        /// <summary>
        /// Symbols changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="EventArgs" /> instance containing the event data.
        /// </param>
        private void OnSymbolServiceItemsChanged(object sender, EventArgs e)
        {
            FillImages();
        }

        /// <summary>
        /// Returns the last navigation item in the list.
        /// </summary>
        /// <returns>
        /// <see cref="INavigationInfo" />.
        /// </returns>
        private INavigationInfo FindNavigationInfoToMigrateDatasource()
        {
            // With no rows there is nothing to copy, so the new row starts with default values.
            if (NavigationInfos.Count == 0)
            {
                return null;
            }

            return NavigationInfos[NavigationInfos.Count - 1];
        }
        #endregion

        /// <summary>
        /// Creates the current selection and commits the current value in control.
        /// </summary>
        public void CommitChanges()
        {
            // Nothing is written unless a text edit, a list change or a screen pick set the dirty
            // flag.
            if (!m_TextIsDirty)
            {
                return;
            }

            var holder = GlobalSelectionService.PrimarySelection as INavigationInfoContainer;

            if (holder == null)
            {
                return;
            }

            // The holder's links are replaced as a whole, so its order follows the grid order
            // after any moves.
            holder.ClearNavigationInfos();

            foreach (var info in NavigationInfos)
            {
                holder.AddNavigationInfo(info);
            }
        }

        #region Event Handlers

        /// <summary>
        /// Handles the EditValueChanged event of the text and script editors.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TextRepositoryItemTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the text and script editors; any keystroke marks the list dirty even if
            // the value ends up unchanged.
            m_TextIsDirty = true;
        }

        /// <summary>
        /// Validates the cell entries.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="ValidateRowEventArgs" /> instance containing the event data.
        /// </param>
        private void GridViewValidateRow(object sender, ValidateRowEventArgs e)
        {
            var link = e.Row as INavigationInfo;
            // A row must have an image, a screen and a text; the script may be empty, and rows
            // that are not INavigationInfo always pass.
            if (link != null
                && (string.IsNullOrEmpty(link.ImageName)
                    || string.IsNullOrEmpty(link.ScreenName)
                    || string.IsNullOrEmpty(link.Text)))
            {
                e.Valid = false;
                e.ErrorText = TextsIde.ImageGridValidationErrorMessage;
            }
            else
            {
                e.Valid = true;
            }
        }

        /// <summary>
        /// Handles the AddingNew event of the <see cref="linksBindingSource" /> instance.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="AddingNewEventArgs" /> instance containing the event data.</param>
        private void LinksBindingSourceAddingNew(object sender, PeldevioSystem.ComponentModel.AddingNewEventArgs e)
        {
            var newObject = new NavigationInfo();

            try
            {
                // A new row starts as a copy of the last row's image, script, screen and text.
                var order = FindNavigationInfoToMigrateDatasource();
                if (order != null)
                {
                    newObject.Image = order.Image;
                    newObject.ScriptInfo = order.ScriptInfo;
                    newObject.ImageName = order.ImageName;
                    newObject.ScreenName = order.ScreenName;
                    newObject.Text = order.Text;
                }
            }
            catch (PeldevioSystem.Exception)
            {
            }

            e.NewObject = newObject;
        }

        /// <summary>
        /// Handles the ListChanged event of the <see cref="linksBindingSource" /> instance.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ListChangedEventArgs" /> instance containing the event data.</param>
        private void LinksBindingSourceListChanged(object sender, PeldevioSystem.ComponentModel.ListChangedEventArgs e)
        {
            ListChangedType lctType = e.ListChangedType;

            if (lctType == ListChangedType.ItemChanged
                || lctType == ListChangedType.ItemAdded
                || lctType == ListChangedType.ItemDeleted)
            {
                // Moves, additions, deletions and cell edits all mark the list dirty; other change
                // types such as a reset do not.
                m_TextIsDirty = true;
            }
        }

        /// <summary>
        /// Handles the ButtonClick event of the <see cref="imageRepositoryItemImageComboBox" /> instance.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ButtonPressedEventArgs" /> instance containing the event data.</param>
        private void ImageComboBoxButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button is handled here; the Combo button is the action button that
            // opens the drop-down.
            if (e.Button.Kind != ButtonPredefines.Plus)
            {
                return;
            }

            // An empty or null name means no symbol was picked, and the row is left unchanged.
            var newSymbolName = SymbolService.SelectNewSymbolFromFile();
            if (string.IsNullOrEmpty(newSymbolName))
            {
                return;
            }

            var currentItem = gridControl.CurrentRow as INavigationInfo;
            if (currentItem != null)
            {
                // Set the image name of the current selected item 
                currentItem.ImageName = newSymbolName;

                // Now repaint the editor and row to refresh the image
                gridView.RefreshEditor(true);
                gridView.RefreshRow(gridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Handles the Popup event of the <see cref="imageRepositoryItemImageComboBox"/> instance.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PeldevioSystem.EventArgs"/> instance containing the event data.</param>
        private void ImageComboBoxPopup(object sender, System.EventArgs e)
        {
            // PopupForm is a non-public DevExpress property read through reflection; if it cannot
            // be found, the handler returns and m_IsPopUpOpened stays true.
            var pi = typeof(ComboBoxEdit).GetProperty(
                        "PopupForm",
                        BindingFlags.NonPublic | BindingFlags.Instance);

            if (pi == null)
            {
                return;
            }

            var pf = pi.GetValue(sender, null)
                as PeldevioSystem.Windows.Forms.Form;

            if (pf != null)
            {
                // The popup form is kept above other top-level windows, and the control counts as
                // not valid until the Closed handler runs.
                pf.TopMost = true;
                m_IsPopUpOpened = false;
            }
        }

        /// <summary>
        /// The image picker closed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ClosedEventArgs"/> instance containing the event data.</param>
        private void ImageComboBoxClosed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            m_IsPopUpOpened = true;
        }

        /// <summary>
        /// Handles the ButtonClick event of the screen pop up editor.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="ButtonPressedEventArgs" /> instance containing the event data.
        /// </param>
        private void ScreenPopupContainerEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Redo)
            {
                // The Redo button rebuilds the screen list, picking up screens added since the
                // popup was filled.
                FillScreens();
            }
        }

        /// <summary>
        /// Handles the QueryResultValue event of the <see cref="screenPopupContainerEdit" /> instance.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="QueryResultValueEventArgs" /> instance containing the event data.</param>
        private void ScreenPopupContainerEdit_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            var screenInfo = m_ScreenBrowserListBox.SelectedItem as ScreenInfo;

            if (screenInfo != null
                    && !(screenInfo is ScreenInfoNullObject))
            {
                // The "none" entry and no selection both give null, which clears the screen name
                // and makes the row fail validation.
                e.Value = screenInfo.Name;
            }
            else
            {
                e.Value = null;
            }
        }

        /// <summary>
        /// Handles the QueryPopUp event of the screen pop up editor.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="CancelEventArgs" /> instance containing the event data.
        /// </param>
        private void ScreenPopupContainerEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            var currentItem = gridView.CurrentRow as INavigationInfo;
            if (currentItem == null)
            {
                return;
            }

            // Set the screenname available in column item "Screen" of the current selected item
            if (!string.IsNullOrEmpty(currentItem.ScreenName))
            {
                // Preselects the row's current screen; with an empty name the list keeps whatever
                // selection it had before.
                m_ScreenBrowserListBox.SetSelectedScreen(currentItem.ScreenName);
            }
        }

        /// <summary>
        /// Handles the SelectionChangedByUser event of the screen browser list box.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.Windows.Controls.SelectionChangedEventArgs" /> instance containing the event data.
        /// </param>
        private void ScreenBrowserListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Closing the popup lets QueryResultValue read the picked screen; the row is marked
            // dirty even if the same screen was picked again.
            screenPopupContainerControl.OwnerEdit.ClosePopup();
            m_TextIsDirty = true;
        }

        #region Button Actions

        /// <summary>
        /// Adds new link to grid
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void AddNewButtonClick(object sender, EventArgs e)
        {
            // Adding through the grid raises AddingNew on the binding source, which prefills the
            // row.
            gridControl.GridView.AddNewRow();
        }

        /// <summary>
        /// Deletes selected links from grid
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DeleteButtonClick(object sender, EventArgs e)
        {
            // Deleted rows raise ItemDeleted on the list, which sets the dirty flag.
            gridControl.GridView.DeleteSelectedRows();
        }

        /// <summary>
        /// Moves the link to up in grid
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MoveUpButtonClick(object sender, EventArgs e)
        {
            var link = gridView.CurrentRow as INavigationInfo;
            if (link == null)
            {
                return;
            }

            var index = NavigationInfos.IndexOf(link);
            // The top row cannot move up.
            if (index == 0)
            {
                return;
            }

            // Removing then inserting raises ListChanged, which marks the list dirty: a row at
            // index 2 is removed and put back at index 1.
            NavigationInfos.RemoveAt(index);
            NavigationInfos.Insert(index - 1, link);
        }

        /// <summary>
        /// Moves the link to down in grid
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MoveDownButtonClick(object sender, EventArgs e)
        {
            var link = gridView.CurrentRow as INavigationInfo;
            if (link == null)
            {
                return;
            }

            var index = NavigationInfos.IndexOf(link);
            // The last row cannot move down.
            if (index == NavigationInfos.Count - 1)
            {
                return;
            }

            // A row at index 1 is removed and put back at index 2; the list count stays the same.
            NavigationInfos.RemoveAt(index);
            NavigationInfos.Insert(index + 1, link);
        }
        #endregion

        #endregion

        #region IUserControl Members

        /// <summary>
        /// Gets a value indicating whether the value in control is valid or not. <see cref="Valid" />
        /// for details.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if the value in control is valid; otherwise, <see langword="false" />.
        /// </value>
        bool IUserControl.Valid
        {
            get
            {
                return Valid;
            }
        }

        /// <summary>
        /// Applies the change.
        /// </summary>
        void IUserControl.Apply()
        {
        }

        /// <summary>
        /// Cancels the change.
        /// </summary>
        void IUserControl.Cancel()
        {
        }

        /// <summary>
        /// Occurs when selection in the control is done.
        /// </summary>
        event EventHandler IUserControl.SelectionDone

        {
            add
            {
                // Both interface events forward to the same grid event, so a handler added through
                // either one is raised by the grid.
                gridControl.SelectionDone += value;
            }

            remove
            {
                gridControl.SelectionDone -= value;
            }
        }

        #endregion

        #region IFinalizeClosing Members

        /// <summary>
        /// Completes the closing action.
        /// </summary>
        void IFinalizeClosing.FinalizeClose()
        {
        }

        /// <summary>
        /// Completes the closing action.
        /// </summary>
        /// <param name="dialogResult">
        /// The dialog result.
        /// </param>
        void IFinalizeClosing.FinalizeClose(DialogResult dialogResult)
        {
            //Unregister event
            SymbolService.ItemsChanged -= OnSymbolServiceItemsChanged;

            // Only OK writes the rows back; any other result discards the edits, since the holder
            // was never touched.
            if (dialogResult == DialogResult.OK)
            {
                CommitChanges();
            }
        }

        /// <summary>
        /// Occurs when selection in the control is done.
        /// </summary>
        event EventHandler IFinalizeClosing.SelectionDone

        {
            add
            {
                gridControl.SelectionDone += value;
            }

            remove
            {
                gridControl.SelectionDone -= value;
            }
        }
        #endregion

        #region Disposing

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// <see langword="true" /> if managed resources should be disposed;
        /// otherwise, <see langword="false" />.
        /// </param>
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

        #region Control Initialization

        /// <summary>
        /// The is initialize component.
        /// </summary>
        private void InitializeComponent()
        {
            components = new PeldevioSystem.ComponentModel.Container();
            var resources = new PeldevioSystem.ComponentModel.ComponentResourceManager(typeof(NavigationItemEditorControl));
            screenGridColumn = new PeldevioGridColumn();
            screenPopupContainerEdit = new RepositoryItemPopupContainerEdit();
            screenPopupContainerControl = new PopupContainerControl();
            textGridColumn = new PeldevioGridColumn();
            textRepositoryItemTextEdit = new RepositoryItemTextEdit();
            scriptGridColumn = new PeldevioGridColumn();
            scriptRepositoryItemTextEdit = new RepositoryItemTextEdit();
            imageList = new System.Windows.Forms.ImageList(components);
            deleteButton = new SimpleButton();
            linksBindingSource = new System.Windows.Forms.BindingSource(components);
            addNewButton = new SimpleButton();
            imageGridColumn = new PeldevioGridColumn();
            imageRepositoryItemImageComboBox = new RepositoryItemImageComboBox();
            gridControl = new PeldevioGridControl(components);
            gridView = new PeldevioGridCellSelectionView();
            menuPanel = new System.Windows.Forms.Panel();
            moveDownButton = new SimpleButton();
            moveUpButton = new SimpleButton();
            ((ISupportInitialize)(screenPopupContainerEdit)).BeginInit();
            ((ISupportInitialize)(screenPopupContainerControl)).BeginInit();
            ((ISupportInitialize)(textRepositoryItemTextEdit)).BeginInit();
            ((ISupportInitialize)(scriptRepositoryItemTextEdit)).BeginInit();
            ((ISupportInitialize)(linksBindingSource)).BeginInit();
            ((ISupportInitialize)(imageRepositoryItemImageComboBox)).BeginInit();
            ((ISupportInitialize)(gridControl)).BeginInit();
            ((ISupportInitialize)(gridView)).BeginInit();
            menuPanel.SuspendLayout();
            SuspendLayout();
            #region screenGridColumn

            resources.ApplyResources(screenGridColumn, "crxGridColumn");
            screenGridColumn.ColumnEdit = screenPopupContainerEdit;
            screenGridColumn.CustomDataType = null;
            screenGridColumn.FieldName = "ScreenName";
            screenGridColumn.Name = "crxGridColumn";
            #endregion
            #region screenPopupContainerEdit

            screenPopupContainerEdit.AllowNullInput = DefaultBoolean.True;
            screenPopupContainerEdit.HideSelection = false;
            screenPopupContainerEdit.Name = "crqPopContainer";
            resources.ApplyResources(screenPopupContainerEdit, "crqPopContainer");
            screenPopupContainerEdit.PopupControl = screenPopupContainerControl;
            screenPopupContainerEdit.PopupSizeable = false;
            screenPopupContainerEdit.ShowPopupCloseButton = false;
            screenPopupContainerEdit.ValidateOnEnterKey = true;
            #endregion
            #region screenPopupContainerControl

            resources.ApplyResources(screenPopupContainerControl, "crmPopContainerEdit");
            screenPopupContainerControl.Name = "crmPopContainerEdit";
            #endregion
            #region textGridColumn

            resources.ApplyResources(textGridColumn, "crnImageTextGridColumn");
            textGridColumn.ColumnEdit = textRepositoryItemTextEdit;
            textGridColumn.CustomDataType = null;
            textGridColumn.DisplayFormat.FormatType = FormatType.Custom;
            textGridColumn.FieldName = "Text";
            textGridColumn.Name = "crnImageTextGridColumn";
            #endregion
            #region textRepositoryItemTextEdit

            resources.ApplyResources(textRepositoryItemTextEdit, "crcImageTextRepositoryItemTextEdit");
            textRepositoryItemTextEdit.Name = "crcImageTextRepositoryItemTextEdit";
            #endregion
            #region scriptGridColumn

            resources.ApplyResources(scriptGridColumn, "crxImageGridColumn");
            scriptGridColumn.ColumnEdit = scriptRepositoryItemTextEdit;
            scriptGridColumn.CustomDataType = null;
            scriptGridColumn.DisplayFormat.FormatType = FormatType.Custom;
            scriptGridColumn.FieldName = "ScriptInfo";
            scriptGridColumn.Name = "crxImageGridColumn";
            #endregion
            #region scriptRepositoryItemTextEdit

            resources.ApplyResources(scriptRepositoryItemTextEdit, "crxScriptRepositoryItemTextEdit");
            scriptRepositoryItemTextEdit.Name = "crxScriptRepositoryItemTextEdit";
            #endregion
            #region imageList

            imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(imageList, "crmImageList");
            imageList.TransparentColor = System.Drawing.Color.Transparent;
            #endregion
            #region deleteButton

            resources.ApplyResources(deleteButton, "crmDeleteToolStripMenuItem");
            deleteButton.Name = "crmDeleteToolStripMenuItem";
            deleteButton.Click += DeleteButtonClick;
            #endregion
            #region linksBindingSource

            linksBindingSource.AddingNew += LinksBindingSourceAddingNew;
            linksBindingSource.ListChanged += LinksBindingSourceListChanged;
            #endregion
            #region addNewButton

            resources.ApplyResources(addNewButton, "crmAddNewToolStripButton");
            addNewButton.Name = "crmAddNewToolStripButton";
            addNewButton.Click += AddNewButtonClick;
            #endregion
            #region imageGridColumn

            resources.ApplyResources(imageGridColumn, "crtImageGridColumn");
            imageGridColumn.ColumnEdit = imageRepositoryItemImageComboBox;
            imageGridColumn.CustomDataType = null;
            imageGridColumn.FieldName = "ImageName";
            imageGridColumn.Name = "crtImageGridColumn";
            #endregion
            #region imageRepositoryItemImageComboBox

            imageRepositoryItemImageComboBox.ActionButtonIndex = 1;
            imageRepositoryItemImageComboBox.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(imageRepositoryItemImageComboBox, "crkImageRepositoryItemImageComboBox");
            imageRepositoryItemImageComboBox.Buttons.AddRange(new EditorButton[] {
                    new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, HorzAlignment.Center, null, new KeyShortcut(System.Windows.Forms.Keys.None), ""),
                    new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, HorzAlignment.Center, null, new KeyShortcut(System.Windows.Forms.Keys.None), "")});
            imageRepositoryItemImageComboBox.Name = "crkImageRepositoryItemImageComboBox";
            imageRepositoryItemImageComboBox.PopupSizeable = true;
            imageRepositoryItemImageComboBox.SmallImages = imageList;
            imageRepositoryItemImageComboBox.ButtonClick += ImageComboBoxButtonClick;
            imageRepositoryItemImageComboBox.Popup += ImageComboBoxPopup;
            #endregion
            #region gridControl

            gridControl.AllowAddNewRow = true;
            gridControl.AllowDeleteRow = true;
            gridControl.AllowEditRow = true;
            resources.ApplyResources(gridControl, "crmGridControl");
            gridControl.AutoCommitAllRows = false;
            gridControl.DataSource = linksBindingSource;
            gridControl.EmbeddedNavigator.Name = "";
            gridControl.LookAndFeel.SkinName = "Office 2013";
            gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            gridControl.MainView = gridView;
            gridControl.Name = "crmGridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { imageRepositoryItemImageComboBox, screenPopupContainerEdit, textRepositoryItemTextEdit, scriptRepositoryItemTextEdit });
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
            #endregion
            #region gridView

            gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            gridView.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            gridView.Appearance.EvenRow.GradientMode = LinearGradientMode.ForwardDiagonal;
            gridView.Appearance.EvenRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(197)))), ((int)(((byte)(217)))));
            gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(137)))));
            gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView.AutoCommitAllRows = false;
            gridView.Columns.AddRange(new BandedGridColumn[] {
                    imageGridColumn,
                    screenGridColumn,
                    textGridColumn,
                    scriptGridColumn});
            gridView.FireSelectionDoneOnDoubleClick = false;
            gridView.GridControl = gridControl;
            gridView.HorzScrollStep = 25;
            gridView.Name = "crmGridView";
            gridView.OptionsCustomization.AllowColumnMoving = false;
            gridView.OptionsCustomization.AllowSort = false;
            gridView.ValidateRow += GridViewValidateRow;
            #endregion
            #region menuPanel

            resources.ApplyResources(menuPanel, "crpMenuPanel");
            menuPanel.Controls.Add(moveDownButton);
            menuPanel.Controls.Add(moveUpButton);
            menuPanel.Controls.Add(gridControl);
            menuPanel.Controls.Add(deleteButton);
            menuPanel.Controls.Add(addNewButton);
            menuPanel.Name = "crpMenuPanel";
            #endregion
            #region moveDownButton

            moveDownButton.Image = (System.Drawing.Image)Peldevio.ApplicationFramework.Controls.Properties.Resources.MoveDown;
            resources.ApplyResources(moveDownButton, "crsTppDownToolStripButton");
            moveDownButton.Name = "crsTppDownToolStripButton";
            moveDownButton.Click += MoveDownButtonClick;
            #endregion
            #region moveUpButton

            moveUpButton.Image = (System.Drawing.Image)Peldevio.ApplicationFramework.Controls.Properties.Resources.MoveUp;
            resources.ApplyResources(moveUpButton, "crpTppUpToolStripButton");
            moveUpButton.Name = "crpTppUpToolStripButton";
            moveUpButton.Click += MoveUpButtonClick;
            #endregion
            //
            // NavigationItemEditorControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(menuPanel);
            Name = "NavigationItemEditorControl";
            ((ISupportInitialize)(screenPopupContainerEdit)).EndInit();
            ((ISupportInitialize)(screenPopupContainerControl)).EndInit();
            ((ISupportInitialize)(textRepositoryItemTextEdit)).EndInit();
            ((ISupportInitialize)(scriptRepositoryItemTextEdit)).EndInit();
            ((ISupportInitialize)(linksBindingSource)).EndInit();
            ((ISupportInitialize)(imageRepositoryItemImageComboBox)).EndInit();
            ((ISupportInitialize)(gridControl)).EndInit();
            ((ISupportInitialize)(gridView)).EndInit();
            menuPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
