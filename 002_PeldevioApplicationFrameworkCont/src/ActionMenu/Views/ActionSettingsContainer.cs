/*
 * Edits an action menu's groups and their action items in two tabs and writes the edits back only
 * when Apply runs. The constructor clones every group of the menu in the global selection into a
 * working collection that backs both grids. It also records which string resource items were bound
 * to the originals, keyed by the clones' hash codes. Apply swaps the clones into the menu, clears
 * the menu's stored resource items, re-links each bound resource item from that record and rebinds
 * multi-language properties. The symbol list feeding both image combo boxes is rebuilt whenever
 * the symbol service reports changed items.
 */
#pragma warning disable 1591

namespace Peldevio.ApplicationFramework.Controls.ActionMenu.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Forms;

    using Peldevio.ApplicationFramework.Controls.ActionMenu.Data;
    using Peldevio.ApplicationFramework.Controls.Grid;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;

    using Core.Api.Actions.Interfaces;
    using Core.Api.Service;

    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;

    using DialogResult = System.Windows.Forms.DialogResult;

    public partial class ActionSettingsContainer : UserControl, IFinalizeClosing, IUserControl
    {
        /// <summary>
        /// Backing field for the protected SelectionDone event; subscriptions made through
        /// IFinalizeClosing end up here.
        /// </summary>
        private EventHandler selectionDone;
        /// <summary>
        /// Working copy of the menu's groups; edits go here until Apply copies them into the menu.
        /// </summary>
        private ActionGroupsCollectionView actionGroups;

        private ISymbolServiceIde symbolService;
        /// <summary>
        /// Maps the hash code of each cloned group or item to the resource item bound to
        /// DisplayName on the original it was cloned from. The constructor fills it once.
        /// </summary>
        private readonly Dictionary<int, IDesignerResourceItem> originalItems = new Dictionary<int, IDesignerResourceItem>();
        private IMultiLanguageService multiLanguageService;

        public ActionSettingsContainer()
        {
            // The order below matters: InitGrid fills the working collection that
            // GetOriginialResourceItems indexes, and InitializeSymbolList needs the symbol service
            // fetched first.
            this.InitializeComponent();

            this.symbolService = ServiceContainerCF.GetServiceSafe<ISymbolServiceIde>();

            // Fills the unbound display-name column of the nested action view with the name of
            // each item's first action.
            this.actionGroupsNestedView.CustomUnboundColumnData += this.GridView1CustomUnboundColumnData;

            this.InitGrid();
            this.GetOriginialResourceItems();

            this.Text = TextsIde.ActionSettingsDialogTitle;

            this.symbolService.ItemsChanged += this.SymbolService_ItemsChanged;

            this.InitializeSymbolList();
        }

        /// <summary>
        /// Resolved on first use and cached in the field.
        /// </summary>
        private IMultiLanguageService MultiLanguageService
        {
            get
            {
                return this.multiLanguageService ?? (this.multiLanguageService = ServiceContainerCF.GetService<IMultiLanguageService>());
            }
        }

        /// <summary>
        /// Despite the name, clears the symbol name of the selected group or item (the F2 key
        /// handlers call it) and redraws the row and open editor so the cleared image shows at
        /// once. A selection that is not an ISymbolBase is ignored.
        /// </summary>
        private void ActionGroupDisplayNameEdit(PeldevioGridViewBase selectionView)
        {
            var selectedObject = selectionView.GetSelectedObject() as ISymbolBase;
            if (selectedObject == null)
            {
                return;
            }

            selectedObject.SymbolName = string.Empty;

            selectionView.RefreshRow(selectionView.FocusedRowHandle);
            selectionView.RefreshEditor(true);
        }

        /// <summary>
        /// The menu being edited: the global primary selection when it is an ActionMenuHost,
        /// otherwise null. Each read asks the selection service again.
        /// </summary>
        private ActionMenuHost ActionMenu
        {
            get
            {
                return this.GlobalSelectionService.PrimarySelection as ActionMenuHost;
            }
        }

        private IGlobalSelectionService GlobalSelectionService
        {
            get
            {
                return ServiceContainerCF.GetService<IGlobalSelectionService>();
            }
        }

        /// <summary>
        /// Sets the sort property on the menu's groups before they are cloned, then points the
        /// action grid and the groups tab's binding source at the same working collection, so both
        /// tabs show the same group objects.
        /// </summary>
        private void InitGrid()
        {
            if (this.ActionMenu.Groups != null)
            {
                this.ActionMenu.Groups.SortPropertyName = "Name";
            }

            this.InitGridGroupsCollection();

            this.grid.DataSource = this.actionGroups;
            this.bindingSource.DataSource = this.actionGroups;

            this.bindingSource.AllowNew = true;
        }

        /// <summary>
        /// Clones each group through ICloneable so grid edits do not touch the menu until Apply.
        /// The clones keep the menu's enumeration order, which GetOriginialResourceItems relies on
        /// when pairing them by index.
        /// </summary>
        private void InitGridGroupsCollection()
        {
            this.actionGroups = new ActionGroupsCollectionView();

            using (var groupsEnumerator = this.ActionMenu.Groups.GetEnumerator())
            {
                while (groupsEnumerator.MoveNext())
                {
                    var group = (IActionGroup)((ICloneable)groupsEnumerator.Current).Clone();

                    this.actionGroups.Add(group);
                }
            }
        }

        /// <summary>
        /// Detaches the data source while focusing the group and reattaches it afterwards so the
        /// master view reloads from the working collection; BeginUpdate and EndUpdate hold back
        /// repaints meanwhile.
        /// </summary>
        private void InitNestedGrid(int actionGroupIndex)
        {
            this.nestedView.BeginUpdate();
            this.grid.DataSource = null;
            this.FocusGroup(actionGroupIndex);
            this.nestedView.EndUpdate();
            this.grid.DataSource = this.actionGroups;
        }

        /// <summary>
        /// Runs on the grid's Load event to open the first detail level of the focused group.
        /// </summary>
        private void GridViewLevelDefaultView(object sender, EventArgs e)
        {
            this.FocusGroup(0);
        }

        /// <summary>
        /// Only reads are handled; writes to the unbound column are ignored. The column is matched
        /// by caption and the row is resolved through the grid's focused view. Any missing step (no
        /// view, no ActionItem, no actions) leaves e.Value unset; a multi-action shows the shared
        /// multi-action text, otherwise the first action's Name is shown.
        /// </summary>
        private void GridView1CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsSetData)
            {
                return;
            }

            if (e.Column.Caption != this.displayNameColumn.Caption)
            {
                return;
            }

            var view = this.grid.FocusedView as PeldevioGridViewBase;
            if (view == null)
            {
                return;
            }

            var actionItem = this.grid.GetObject(view.GetRowHandle(e.ListSourceRowIndex)) as ActionItem;
            if (actionItem == null)
            {
                return;
            }

            var actionList = ActionProperties.GetActions(actionItem);
            if (actionList == null)
            {
                return;
            }

            var action = actionList.FirstOrDefault();
            if (action == null)
            {
                return;
            }

            if (action is IMultiAction)
            {
                e.Value = TextsIde.MultiActionText;
                return;
            }

            e.Value = action.Name;
        }

        /// <summary>
        /// Expands the focused master row at detail relation groupIndex and zooms into that detail
        /// view. Nothing happens unless the focused view is a GridView whose focused row is a
        /// master row.
        /// </summary>
        private void FocusGroup(int groupIndex)
        {
            var view = this.grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null || !view.IsMasterRow(view.FocusedRowHandle))
            {
                return;
            }

            // Clamps to the menu's group count: with 3 groups, 5 becomes 2 and -1 becomes 0. With
            // no groups the index ends up as -1.
            if (groupIndex < 0)
            {
                groupIndex = 0;
            }
            else if (groupIndex >= this.ActionMenu.Groups.Count)
            {
                groupIndex = this.ActionMenu.Groups.Count - 1;
            }

            view.SetMasterRowExpandedEx(view.FocusedRowHandle, groupIndex, true);
            
            var nestedView = view.GetDetailView(view.FocusedRowHandle, groupIndex) as ColumnView;
            if (nestedView != null)
            {
                nestedView.ZoomView();
            }
        }

        /// <summary>
        /// Explicit accessors so IFinalizeClosing subscribers are stored in selectionDone.
        /// </summary>
        protected virtual event EventHandler SelectionDone
        {
            add
            {
                this.selectionDone += value;
            }

            remove
            {
                this.selectionDone -= value;
            }
        }

        /// <summary>
        /// Hook for derived controls; both IFinalizeClosing overloads land here, the parameterless
        /// one passing DialogResult.None.
        /// </summary>
        protected virtual void FinalizeClose(DialogResult dialogResult)
        {
        }

        #region Implementation of IUserControl

        /// <summary>
        /// Replaces the menu's groups with the edited clones, then empties the working collection,
        /// which also empties the grids bound to it. After the menu's stored resource items are
        /// removed, UpdateResourceItems must run after the swap because it finds the recorded
        /// originals by the hash codes of the clones now in the menu. Last, the property binder is
        /// rerun for the menu.
        /// </summary>
        protected virtual void Apply()
        {
            this.ActionMenu.Groups.Clear();
            
            foreach (var group in this.actionGroups)
            {
                this.ActionMenu.Groups.Add(group);
            }

            this.actionGroups.Clear();

            var instance = System.Windows.DependencyObjectExtensions.GetService<IDesignerProjectItemService>(this.ActionMenu);

            this.MultiLanguageService.RemoveAllResourceItems(((IProjectItem)instance.Instance).Name, this.ActionMenu.Name, Array.Empty<string>());

            this.UpdateResourceItems();

            new Peldevio.ApplicationFramework.Common.MultiLanguage.MultiLanguagePropertyBinder().Bind(this.ActionMenu, (string)null, false);
        }

        void IUserControl.Apply()
        {
            this.Apply();
        }

        /// <summary>
        /// Returns the resource item that is the source of the WPF binding on the given property,
        /// or null when the property is unbound or the source is of another type.
        /// </summary>
        private IDesignerResourceItem GetResourceItem(DependencyObject dependencyObject, DependencyProperty dependencyProperty)
        {
            var binding = BindingOperations.GetBinding(dependencyObject, dependencyProperty);
            
            if (binding == null)
            {
                return null;
            }

            return binding.Source as IDesignerResourceItem;
        }

        /// <summary>
        /// Walks live groups and clones in parallel by index, so both need the same group count and
        /// the same item counts per group; the live object supplies the resource item and the clone
        /// supplies the key.
        /// </summary>
        private void GetOriginialResourceItems()
        {
            for (var groupIndex = 0; groupIndex < this.ActionMenu.Groups.Count; groupIndex++)
            {
                var newGroup = (ActionGroup)this.ActionMenu.Groups[groupIndex];
                
                var oldGroup = (ActionGroup)this.actionGroups[groupIndex];
                
                this.AddOriginialResourceItem(newGroup, oldGroup, ActionGroup.DisplayNameProperty);

                for (int itemIndex = 0; itemIndex < newGroup.Items.Count; itemIndex++)
                {
                    var newItem = (ActionItem)newGroup.Items[itemIndex];
                    var oldItem = (ActionItem)oldGroup.Items[itemIndex];

                    this.AddOriginialResourceItem(newItem, oldItem, ActionItem.DisplayNameProperty);
                }
            }
        }

        /// <summary>
        /// Objects whose property has no bound resource item are skipped. Dictionary.Add throws if
        /// two clones share a hash code.
        /// </summary>
        private void AddOriginialResourceItem(DependencyObject currentObject, DependencyObject newObject, DependencyProperty dependencyProperty)
        {
            var resourceItem = this.GetResourceItem(currentObject, dependencyProperty);
            if (resourceItem == null)
            {
                return;
            }

            var hashCode = newObject.GetHashCode();

            this.originalItems.Add(hashCode, resourceItem);
        }

        /// <summary>
        /// Runs after Apply has placed the clones in the menu, so each group and item visited is a
        /// clone or something created in the dialog.
        /// </summary>
        private void UpdateResourceItems()
        {
            foreach (var group in this.ActionMenu.Groups)
            {
                var actionGroup = (ActionGroup)group;

                this.UpdateResourceItemEntry(actionGroup, ActionGroup.DisplayNameProperty);

                foreach (var item in actionGroup.Items)
                {
                    var actionItem = (ActionItem)item;

                    this.UpdateResourceItemEntry(actionItem, ActionItem.DisplayNameProperty);
                }
            }
        }

        /// <summary>
        /// An object with no recorded original, such as a group added in the dialog, only has its
        /// reference value moved to the current value. Otherwise its reference value is replaced by
        /// the original's, and each language it lacks is copied from the original; languages it
        /// already has keep their values.
        /// </summary>
        private void UpdateResourceItemEntry(DependencyObject currentObject, DependencyProperty dependencyProperty)
        {
            var resourceItem = this.GetResourceItem(currentObject, dependencyProperty);
            if (resourceItem == null)
            {
                return;
            }

            var hashCode = currentObject.GetHashCode();
            
            if (!this.originalItems.TryGetValue(hashCode, out var oldResourceItem))
            {
                UpdateResourceItem(resourceItem);
                return;
            }

            UpdateResourceItem(resourceItem, oldResourceItem.ReferenceValue);
            
            foreach (var oldLanguageValue in oldResourceItem.LanguageValues)
            {
                if (!resourceItem.LanguageValues.ContainsKey(oldLanguageValue.Key))
                {
                    resourceItem.LanguageValues.Add(oldLanguageValue.Key, oldLanguageValue.Value);
                }
            }
        }

        /// <summary>
        /// Does nothing while no current language is set. Otherwise the reference value becomes the
        /// current value and the given value, null by default, becomes the new reference value.
        /// </summary>
        private void UpdateResourceItem(IDesignerResourceItem resourceItem, object resourceItemValue = null)
        {
            if (string.IsNullOrEmpty(this.MultiLanguageService.CurrentLanguage))
            {
                return;
            }

            resourceItem.CurrentValue = resourceItem.ReferenceValue;
            resourceItem.ReferenceValue = resourceItemValue;
        }

        /// <summary>
        /// A group fails when its DisplayName is null or empty; the error goes on the name column
        /// of the groups grid.
        /// </summary>
        private bool ValidateGroup(IActionGroup group)
        {
            var result = false;

            if (string.IsNullOrEmpty(group.DisplayName))
            {
                this.actionGroupsGrid.GridView.SetColumnError(this.nameGroupColumn, TextsIde.NameCannotBeNullOrEmpty);
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Focus starts on the first group row and advances with each validated group, so when a
        /// group fails the focus stays on the row that received the error. Even when all groups
        /// pass, the result is false while a group cell is being edited.
        /// </summary>
        bool IUserControl.Valid
        {
            get
            {
                this.actionGroupsGrid.GridView.MoveFirst();
                
                using (var agEnumerator = this.actionGroups.GetEnumerator())
                {
                    while (agEnumerator.MoveNext())
                    {
                        var actionGroup = agEnumerator.Current;
                        if (!this.ValidateGroup(actionGroup))
                        {
                            return false;
                        }

                        this.actionGroupsGrid.GridView.MoveNext();
                    }
                }
            
                return !this.actionGroupView.IsEditing;
            }
        }

        /// <summary>
        /// Subscriptions made through IUserControl are dropped; only IFinalizeClosing subscribers
        /// are kept.
        /// </summary>
        event EventHandler IUserControl.SelectionDone
        {
            add {}
            remove {}
        }

        void IUserControl.Cancel() {}

        #endregion

        #region Implementation of IFinalizeClosing

        event EventHandler IFinalizeClosing.SelectionDone
        {
            add
            {
                this.SelectionDone += value;
            }

            remove
            {
                this.SelectionDone -= value;
            }
        }
   
        void IFinalizeClosing.FinalizeClose()
        {
            this.FinalizeClose(DialogResult.None);
        }

        void IFinalizeClosing.FinalizeClose(DialogResult dialogResult)
        {
            this.FinalizeClose(dialogResult);
        }

        #endregion

        private void AddActionGroup()
        {
            this.actionGroups.Add(this.CreateActionGroup());
        }

        /// <summary>
        /// New groups get a display name unique among the working groups, so they pass
        /// ValidateGroup without edits.
        /// </summary>
        private IActionGroup CreateActionGroup()
        {
            return new ActionGroup
            {
                DisplayName = this.CreateActionGroupName()
            };
        }

        private string CreateActionGroupName()
        {
            var nameCreationService = ServiceContainerCF.GetService<INameCreationService>();
            var actionGroupName = Texts.ActionMenuGroupDisplayName;

            // Compares with the current culture against the display names of all working groups,
            // including ones not yet applied.
            return nameCreationService.CreateUniqueName(actionGroupName, this.actionGroups.Select(x => x.DisplayName).ToList(), StringComparison.CurrentCulture);
        }

        /// <summary>
        /// Symbols with no name and vector symbols are skipped, and imageIndex counts only added
        /// thumbnails, so each combo item points at its own image: for symbols A, vector B and C, A
        /// gets index 0 and C gets index 1.
        /// </summary>
        private void InitializeSymbolList()
        {
            // Both combo boxes share symbolImages, so all three are cleared together to keep
            // indexes aligned.
            repositoryItemSymbolChooser.Items.Clear();
            symbolImages.Images.Clear();
            this.RepositoryItemImageComboBox.Items.Clear();

            int imageIndex = 0;

            var symbolList = this.symbolService.GetSymbolList();

            using (var symbolEnumerator = symbolList.GetEnumerator())
            {
                while (symbolEnumerator.MoveNext())
                {
                    var symbol = symbolEnumerator.Current;
                    var symbolName = symbol.SymbolName;

                    if (string.IsNullOrEmpty(symbolName) || symbol.IsVectorSymbol)
                    {
                        continue;
                    }

                    symbolImages.Images.Add(this.symbolService.GetThumbnail(symbolName));
                    
                    this.RepositoryItemImageComboBox.Items.Add(new ImageComboBoxItem(symbolName, symbolName, imageIndex));
                    repositoryItemSymbolChooser.Items.Add(new ImageComboBoxItem(symbolName, symbolName, imageIndex));
                    imageIndex++;
                }
            }
        }

        /// <summary>
        /// Null is ignored and the last remaining group is never removed: with one group, nothing
        /// happens.
        /// </summary>
        private void RemoveActionGroup(IActionGroup actionGroup)
        {
            if (actionGroup == null)
            {
                return;
            }

            if (this.actionGroups.Count > 1)
            {
                this.actionGroups.Remove(actionGroup);
            }
        }

        /// <summary>
        /// A null or empty result from the file selection leaves the row unchanged. Otherwise the
        /// symbol name is set on the grid's current row when it is an ISymbolBase, and the editor
        /// and row are redrawn.
        /// </summary>
        private void ImageSelector_Click(PeldevioGridControl peldevioGrid, PeldevioGridCellSelectionView peldevioGridView)
        {
            var imageName = symbolService.SelectNewSymbolFromFile();

            if (string.IsNullOrEmpty(imageName))
            {
                return;
            }

            var symbolBase = peldevioGrid.CurrentRow as ISymbolBase;
            if (symbolBase != null)
            {
                symbolBase.SymbolName = imageName;

                peldevioGridView.RefreshEditor(true);
                peldevioGridView.RefreshRow(peldevioGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Unsubscribes from the symbol service so it no longer calls into this control, and clears
        /// the field so a second dispose skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.symbolService != null)
                {
                    this.symbolService.ItemsChanged -= this.SymbolService_ItemsChanged;
                    this.symbolService = null;
                }

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// On the actions tab a row is added to whichever view has focus, the group master view or
        /// an opened action detail view; on the groups tab a named group is appended.
        /// </summary>
        private void ImageAddButton_Click(object sender, EventArgs e)
        {
            if ((this.tabContainer.SelectedTabPage == this.tabBasic))
            {
                // Add a new action
                var view = this.grid.FocusedView as PeldevioGridViewBase;
                if (view == null)
                {
                    return;
                }

                view.AddRow();
            }
            else
            {
                // Add a new group
                this.AddActionGroup();
            }
        }

        /// <summary>
        /// On the actions tab the item selected in the nested action view is removed from its own
        /// group's items; on the groups tab removal goes through RemoveActionGroup, which keeps at
        /// least one group.
        /// </summary>
        private void ImageRemoveButton_Click(object sender, EventArgs e)
        {
            if ((this.tabContainer.SelectedTabPage == this.tabBasic))
            {
                // Remove the selected action
                var actionItem = this.actionGroupsNestedView.GetSelectedObject() as IActionItem;
                if (actionItem != null)
                {
                    actionItem.Group.Items.Remove(actionItem);
                }
            }
            else
            {
                // Remove the selected group
                var actionGroup = this.actionGroupView.GetSelectedObject() as IActionGroup;

                this.RemoveActionGroup(actionGroup);
            }
        }

        /// <summary>
        /// Rows added through the groups grid get a uniquely named ActionGroup.
        /// </summary>
        private void BindingSource1_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = this.CreateActionGroup();
        }

        /// <summary>
        /// Every master row in the action grid uses the nested action view as its detail view.
        /// </summary>
        private void GridView1_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = this.actionGroupsNestedView;
        }

        /// <summary>
        /// Only entering the actions tab matters; the grid then reloads from the working collection
        /// that the groups tab also edits, and the first detail of the focused group is opened.
        /// </summary>
        private void PartTabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page != this.tabBasic)
            {
                return;
            }

            this.InitNestedGrid(0);
        }

        private void ImageComboBox_CloseUp(object sender, ClosedEventArgs e) {}

        /// <summary>
        /// Only the ellipsis button opens the file selection; the combo button is ignored.
        /// </summary>
        private static bool IsValidButton(ButtonPressedEventArgs e)
        {
            return e.Button.Kind == ButtonPredefines.Ellipsis;
        }

        private void ActionImageChoose_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!IsValidButton(e))
            {
                return;
            }

            this.ImageSelector_Click(this.grid, this.actionGroupsNestedView);
        }

        private void ActionGroupImageChoose_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!IsValidButton(e))
            {
                return;
            }

            this.ImageSelector_Click(this.actionGroupsGrid, this.actionGroupView);
        }

        private void ActionGroupImageChoose_KeyDown(object sender, KeyEventArgs e)
        {
            // On the group editor, only F2 clears the symbol. The action editor does the same.
            if (e.KeyCode != Keys.F2)
            {
                return;
            }
            this.ActionGroupDisplayNameEdit(this.actionGroupView);
        }

        /// <summary>
        /// F2 clears the symbol of the focused row in whichever view of the action grid has focus.
        /// </summary>
        private void ActionImageChoose_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
            {
                return;
            }
            var view = this.grid.FocusedView as PeldevioGridViewBase;
            if (view == null)
            {
                return;
            }

            this.ActionGroupDisplayNameEdit(view);
        }

        /// <summary>
        /// Rebuilds the combo items and thumbnails so added or removed symbols show at once.
        /// </summary>
        private void SymbolService_ItemsChanged(object sender, System.EventArgs e)
        {
            this.InitializeSymbolList();
        }
    }
}
