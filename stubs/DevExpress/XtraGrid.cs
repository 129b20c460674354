// A stand-in for the DevExpress WinForms grid (XtraGrid and its views, columns, options, registrators), not the real
// thing: only the types and members that 002 uses or overrides. The grid is a plain WinForms control that creates
// its views through the registrators of its available views; a view shows the rows of its data source list in
// list order (row handle = list index) and draws nothing of its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that hosts editors in place (the grid).</summary>
    public class EditorContainer : Control { }

    public class EditorContainerHelper
    {
        protected virtual DefaultEditorsRepository CreateDefaultEditorsRepository() { return new DefaultEditorsRepository(); }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    using DevExpress.Data.Filtering.Helpers;

    public abstract class FilterColumn
    {
        public virtual FilterColumnClauseClass ClauseClass { get { return FilterColumnClauseClass.Generic; } }
        public virtual Type ColumnType { get { return typeof(object); } }
    }

    public class FilterColumnCollection : List<FilterColumn> { }
}

namespace DevExpress.XtraGrid
{
    public class ControlNavigatorButton { public bool Enabled { get; set; } = true; public bool Visible { get; set; } = true; }

    public class NavigatorButtons
    {
        public ControlNavigatorButton Append { get; } = new ControlNavigatorButton();
        public ControlNavigatorButton Remove { get; } = new ControlNavigatorButton();
        public ControlNavigatorButton Edit { get; } = new ControlNavigatorButton();
    }

    public class ControlNavigator
    {
        public string Name { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView previousView, BaseView view) { PreviousView = previousView; View = view; }
        public BaseView PreviousView { get; private set; }
        public BaseView View { get; private set; }
    }

    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    public class ViewRepositoryCollection : List<BaseView> { }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class GridControl : EditorContainer, ISupportInitialize
    {
        public const int NewItemRowHandle = -2147483647;

        private BaseView m_MainView;
        private BaseView m_FocusedView;
        private InfoCollection m_AvailableViews;
        private object m_DataSource;

        public GridControl() { }

        public InfoCollection AvailableViews
        {
            get
            {
                if (m_AvailableViews == null)
                {
                    m_AvailableViews = new InfoCollection();
                    RegisterAvailableViewsCore(m_AvailableViews);
                }
                return m_AvailableViews;
            }
        }

        public virtual BaseView MainView
        {
            get
            {
                if (m_MainView == null)
                    MainView = CreateDefaultView();
                return m_MainView;
            }
            set
            {
                m_MainView = value;
                if (value == null) return;
                value.GridControl = this;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
            }
        }

        /// <summary>The view that has the focus: the main view unless another view took it.</summary>
        public BaseView FocusedView
        {
            get { return m_FocusedView ?? MainView; }
            set
            {
                BaseView previous = FocusedView;
                if (previous == value) return;
                m_FocusedView = value;
                FocusedViewChanged?.Invoke(this, new ViewFocusEventArgs(previous, value));
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool IsInitialized { get; private set; }

        public virtual object DataSource
        {
            get { return m_DataSource; }
            set
            {
                m_DataSource = value;
                foreach (BaseView view in ViewCollection)
                    view.OnGridDataSourceChanged();
            }
        }

        public event ViewFocusEventHandler FocusedViewChanged;
        public event EventHandler Load;

        public BaseView CreateView(string name)
        {
            foreach (BaseInfoRegistrator registrator in AvailableViews)
                if (registrator.ViewName == name)
                    return registrator.CreateView(this);
            return null;
        }

        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
            collection.Add(new GridInfoRegistrator());
            collection.Add(new BandedGridInfoRegistrator());
        }

        public virtual void BeginInit() { IsInitialized = false; }

        public virtual void EndInit()
        {
            IsInitialized = true;
            Load?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) ProcessGridKeys(e, false);
        }

        /// <summary>
        /// This stub handles no key and only hands back e.Handled. The real grid moves focus and
        /// opens editors on navigation keys.
        /// </summary>
        protected virtual bool ProcessGridKeys(KeyEventArgs e, bool onlyEvent) { return e.Handled; }

    }

    public class GridEditorContainerHelper : EditorContainerHelper
    {
        public GridEditorContainerHelper(GridControl owner) { Grid = owner; }
        public GridControl Grid { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnFindFilterShow, MenuColumnClearFilter
    }

    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        /// <summary>
        /// Returns the enum member name, such as "MenuColumnBestFit", while the DevExpress
        /// localizer returns the caption text that the menu shows.
        /// </summary>
        public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    public class InfoCollection : CollectionBase
    {
        public void Add(BaseInfoRegistrator registrator) { List.Add(registrator); }
        public void Remove(object registrator) { List.Remove(registrator); }
    }

    public abstract class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract BaseView CreateView(GridControl grid);
    }

    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName { get { return "GridView"; } }
        public override BaseView CreateView(GridControl grid) { return new GridView(grid); }
    }

    public class BandedGridInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName { get { return "BandedGridView"; } }
        public override BaseView CreateView(GridControl grid) { return new BandedGridView(grid); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        public virtual Type ColumnType
        {
            get
            {
                var list = View == null ? null : View.DataList;
                if (list == null || string.IsNullOrEmpty(FieldName)) return typeof(object);
                PropertyDescriptor property = ListBindingHelper.GetListItemProperties(list).Find(FieldName, false);
                return property == null ? typeof(object) : property.PropertyType;
            }
        }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// True from the start in this stub, so a column shows as soon as it is added. A new
        /// DevExpress column starts hidden, with VisibleIndex -1.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnView View { get; internal set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class GridColumnCollection : CollectionBase
    {
        public GridColumnCollection(ColumnView view) { View = view; }
        public ColumnView View { get; private set; }
        protected virtual GridColumn CreateColumn() { return new GridColumn(); }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public void Add(GridColumn column) { List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }
        public GridColumn ColumnByFieldName(string fieldName) { foreach (GridColumn c in List) if (c.FieldName == fieldName) return c; return null; }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).View = View;
            View?.ColumnAdded((GridColumn)value);
        }
    }

    public class GridColumnReadOnlyCollection : List<GridColumn> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        private BaseViewAppearanceCollection m_Appearance;
        private object m_DataSource;
        private int m_UpdateCount;

        public BaseView() { }
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        protected virtual string ViewName { get { return "BaseView"; } }
        public BaseViewAppearanceCollection BaseAppearance { get { return m_Appearance ?? (m_Appearance = CreateAppearances()); } }
        protected virtual BaseViewAppearanceCollection CreateAppearances() { return new BaseViewAppearanceCollection(this); }
        public virtual bool Editable { get { return true; } }
        public bool IsEditing { get; protected set; }

        public virtual object DataSource
        {
            get { return m_DataSource ?? (GridControl != null ? GridControl.DataSource : null); }
            set { m_DataSource = value; OnGridDataSourceChanged(); }
        }

        internal void OnGridDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        public event EventHandler DataSourceChanged;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        /// <summary>
        /// This stub only counts the nesting. In DevExpress the count holds back repainting, and
        /// the last EndUpdate redraws the view.
        /// </summary>
        public void BeginUpdate() { m_UpdateCount++; }
        public void EndUpdate() { if (m_UpdateCount > 0) m_UpdateCount--; }
        public void Focus() { if (GridControl != null) { GridControl.FocusedView = this; GridControl.Focus(); OnGotFocus(); } }
        protected virtual void OnGotFocus() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class BaseViewAppearanceCollection
    {
        public BaseViewAppearanceCollection(BaseView view) { View = view; CreateAppearances(); }
        public BaseView View { get; private set; }
        public virtual bool IsLoading { get { return false; } }
        protected virtual void CreateAppearances() { }
    }

    public class ColumnViewOptionsBehavior
    {
        public ColumnViewOptionsBehavior(ColumnView view) { View = view; }
        public ColumnView View { get; private set; }
        public virtual bool AutoSelectAllInEditor { get; set; } = true;
        public virtual EditorShowMode EditorShowMode { get; set; }
    }

    public class ColumnViewOptionsView
    {
    }

    public class ColumnViewOptionsSelection
    {
        public virtual bool MultiSelect { get; set; }
    }

    /// <summary>A view of rows and columns over the list of its data source.</summary>
    public class ColumnView : BaseView
    {
        private GridColumnCollection m_Columns;
        private ColumnViewOptionsBehavior m_OptionsBehavior;
        private ColumnViewOptionsView m_OptionsView;
        private ColumnViewOptionsSelection m_OptionsSelection;
        private int m_FocusedRowHandle;

        public GridColumnCollection Columns { get { return m_Columns ?? (m_Columns = CreateColumnCollection()); } }
        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        public ColumnViewOptionsBehavior OptionsBehavior { get { return m_OptionsBehavior ?? (m_OptionsBehavior = CreateOptionsBehavior()); } }
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() { return new ColumnViewOptionsBehavior(this); }
        public ColumnViewOptionsView OptionsView { get { return m_OptionsView ?? (m_OptionsView = CreateOptionsView()); } }
        protected virtual ColumnViewOptionsView CreateOptionsView() { return new ColumnViewOptionsView(); }
        public ColumnViewOptionsSelection OptionsSelection { get { return m_OptionsSelection ?? (m_OptionsSelection = CreateOptionsSelection()); } }
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() { return new ColumnViewOptionsSelection(); }
        internal void ColumnAdded(GridColumn column) { OnColumnAdded(column); }
        protected virtual void OnColumnAdded(GridColumn column) { }

        internal IList DataList
        {
            get
            {
                object source = DataSource;
                var listSource = source as IListSource;
                return listSource != null ? listSource.GetList() : source as IList;
            }
        }

        public int RowCount { get { var list = DataList; return list == null ? 0 : list.Count; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public int FocusedRowHandle
        {
            get { return m_FocusedRowHandle; }
            set
            {
                if (m_FocusedRowHandle == value) return;
                var allow = new RowAllowEventArgs(m_FocusedRowHandle, true);
                BeforeLeaveRow?.Invoke(this, allow);
                if (!allow.Allow) return;
                int previous = m_FocusedRowHandle;
                m_FocusedRowHandle = value;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, value));
            }
        }

        public GridColumnReadOnlyCollection VisibleColumns
        {
            get
            {
                var visible = new GridColumnReadOnlyCollection();
                foreach (GridColumn c in Columns) if (c.Visible) visible.Add(c);
                visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                return visible;
            }
        }

        /// <summary>
        /// Empty in this stub. The real view clears its selected rows.
        /// </summary>
        public void ClearSelection() { }

        public void MoveNext() { if (FocusedRowHandle + 1 < RowCount) FocusedRowHandle = FocusedRowHandle + 1; }

        public virtual void DeleteRow(int rowHandle)
        {
            var list = DataList;
            if (list != null && IsValidRowHandle(rowHandle)) list.RemoveAt(rowHandle);
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.Utils.Menu;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMenuType { Column, Group, Row }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public GridOptionsBehavior(ColumnView view) : base(view) { }
        public virtual bool FocusLeaveOnTab { get; set; }
        public virtual bool KeepFocusedRowOnUpdate { get; set; } = true;
    }

    public class GridOptionsView : ColumnViewOptionsView
    {
        public virtual NewItemRowPosition NewItemRowPosition { get; set; }
        public virtual bool ShowGroupPanel { get; set; } = true;
        public virtual bool EnableAppearanceEvenRow { get; set; }
        public virtual bool EnableAppearanceOddRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection { }

    public class GridOptionsNavigation
    {
        public virtual bool AutoFocusNewRow { get; set; }
        public virtual bool AutoMoveRowFocus { get; set; } = true;
        public virtual bool EnterMoveNextColumn { get; set; }
        public virtual bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public virtual bool AllowGroup { get; set; } = true;
        public virtual bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridViewAppearances : BaseViewAppearanceCollection
    {
        public GridViewAppearances(BaseView view) : base(view) { }
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DXPopupMenu menu, GridHitInfo hitInfo) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; }
        public GridMenuType MenuType { get; private set; }
        public DXPopupMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public GridColumn Column { get { return HitInfo == null ? null : HitInfo.Column; } }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>A column view of a grid.</summary>
    public class GridView : ColumnView
    {
        private GridOptionsCustomization m_OptionsCustomization;

        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        protected override string ViewName { get { return "GridView"; } }
        public new GridOptionsView OptionsView { get { return (GridOptionsView)base.OptionsView; } }
        public new GridOptionsBehavior OptionsBehavior { get { return (GridOptionsBehavior)base.OptionsBehavior; } }
        public new GridOptionsSelection OptionsSelection { get { return (GridOptionsSelection)base.OptionsSelection; } }
        public GridOptionsCustomization OptionsCustomization { get { return m_OptionsCustomization ?? (m_OptionsCustomization = CreateOptionsCustomization()); } }
        protected virtual GridOptionsCustomization CreateOptionsCustomization() { return new GridOptionsCustomization(); }
        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() { return new GridOptionsBehavior(this); }
        protected override ColumnViewOptionsView CreateOptionsView() { return new GridOptionsView(); }
        protected override ColumnViewOptionsSelection CreateOptionsSelection() { return new GridOptionsSelection(); }
        protected override BaseViewAppearanceCollection CreateAppearances() { return new GridViewAppearances(this); }
        public GridViewAppearances Appearance { get { return (GridViewAppearances)BaseAppearance; } }
        public GridViewAppearances PaintAppearance { get { return Appearance; } }
        private DevExpress.XtraGrid.Scrolling.ScrollInfo m_ScrollInfo;
        protected virtual DevExpress.XtraGrid.Scrolling.ScrollInfo ScrollInfo { get { return m_ScrollInfo ?? (m_ScrollInfo = CreateScrollInfo()); } }
        protected DevExpress.XtraGrid.Scrolling.ScrollInfo CreateScrollInfo() { return new DevExpress.XtraGrid.Scrolling.ScrollInfo(); }

        /// <summary>
        /// Empty in this stub. The real view resizes each column to fit its content.
        /// </summary>
        public void BestFitColumns() { }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = -2147483648;
        public GridColumn Column { get; set; }
    }

    public class GridCellInfo
    {
        public GridCellInfo(GridColumn column, int rowHandle) { Column = column; RowHandle = rowHandle; }
        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
    }

    public class GridViewInfo
    {
        public GridViewInfo(GridView view) { View = view; }
        public GridView View { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Scrolling
{
    public class ScrollInfo { }
}

namespace DevExpress.XtraGrid.FilterEditor
{
    using DevExpress.Data.Filtering.Helpers;

    public class GridFilterColumn : FilterColumn
    {
        public GridFilterColumn(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
        public override Type ColumnType { get { return Column.ColumnType; } }
        public override FilterColumnClauseClass ClauseClass
        {
            get
            {
                Type t = ColumnType;
                if (t == typeof(string)) return FilterColumnClauseClass.String;
                if (t == typeof(DateTime)) return FilterColumnClauseClass.DateTime;
                return FilterColumnClauseClass.Generic;
            }
        }
    }

    public class ViewFilterColumnCollection : FilterColumnCollection
    {
        public ViewFilterColumnCollection(ColumnView view)
        {
            foreach (GridColumn column in view.Columns)
                Add(CreateFilterColumn(column));
        }
        protected virtual FilterColumn CreateFilterColumn(GridColumn column) { return new GridFilterColumn(column); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public enum BandedGridState { Normal, Editing }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        private readonly GridBand m_Band;
        public GridBandColumnCollection(GridBand band) { m_Band = band; }
        public new void Add(BandedGridColumn column) { column.OwnerBand = m_Band; base.Add(column); }
    }

    public class GridBand : Component
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public GridBandColumnCollection Columns { get; private set; }
    }

    public class GridBandCollection : List<GridBand>
    {
        public GridBand this[string name] { get { return Find(band => band.Name == name); } }
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        protected override GridColumn CreateColumn() { return new BandedGridColumn(); }
    }

    public class BandedGridOptionsView : GridOptionsView
    {
        public virtual bool ShowBands { get; set; } = true;
    }

    public class BandedGridOptionsCustomization : GridOptionsCustomization { }

    public class BandedViewAppearances : GridViewAppearances
    {
        public BandedViewAppearances(BaseView view) : base(view) { }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView(GridControl grid) : base(grid) { }
        protected override string ViewName { get { return "BandedGridView"; } }
        public new BandedGridOptionsView OptionsView { get { return (BandedGridOptionsView)base.OptionsView; } }
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public BandedGridState State { get { return IsEditing ? BandedGridState.Editing : BandedGridState.Normal; } }
        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        protected override ColumnViewOptionsView CreateOptionsView() { return new BandedGridOptionsView(); }
        protected override GridOptionsCustomization CreateOptionsCustomization() { return new BandedGridOptionsCustomization(); }
        protected override BaseViewAppearanceCollection CreateAppearances() { return new BandedViewAppearances(this); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridViewInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo
    {
        public BandedGridViewInfo(BandedGridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.Handler
{
    public class BandedGridHandler
    {
        public BandedGridHandler(BandedGridView view) { View = view; }
        public BandedGridView View { get; private set; }
        protected virtual void OnKeyDown(KeyEventArgs e) { }
        protected virtual bool OnMouseDown(MouseEventArgs ev) { return false; }
    }
}

// Namespaces that 002 imports without using a type of them.
namespace DevExpress.XtraGrid.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Members { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.Handler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Selection { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
