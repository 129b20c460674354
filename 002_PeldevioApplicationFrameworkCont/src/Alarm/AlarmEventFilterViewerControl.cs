/*
 * Shows the groups of an alarm event filter in an editable DevExpress grid and writes the edited
 * flags back when the host calls Apply. Setting AlarmViewer clones the viewer's filter, and
 * FillGroups adds each group of that clone to a BindingList bound to the grid. ApplyFilter then
 * copies each row's five flags onto the clone by group name, and sets IsAppliedPressed. The grid
 * handlers hide the Best Fit item of the column menu and paint the focused row with the
 * focused-cell colour.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Core.Controls.Api.Designer;
using Peldevio.ApplicationFramework.Interfaces;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;

using Peldevio.ApplicationFramework.Resources.Texts;
namespace Peldevio.ApplicationFramework.Controls.Alarm
{
    public sealed partial class AlarmEventFilterViewerControl :
        UserControl,
        IUserControl
    {
        /// <summary>
        /// Holds the clone made by the AlarmEventFilter setter, never the viewer's own instance;
        /// ApplyFilter writes to it and the host reads it back through AlarmEventFilter.
        /// </summary>
        private IAlarmEventFilter m_AlarmEventFilter;
        /// <summary>
        /// Rows shown by the grid; FillGroups only appends, so each non-null AlarmViewer assignment
        /// adds its groups after any already listed.
        /// </summary>
        private readonly BindingList<IAlarmEventFilterGroup> m_Groups;
        private IAlarmViewerGUI m_AlarmViewer;
        /// <summary>
        /// False from construction until ApplyFilter runs; no shown code sets it back to false, so
        /// the host can tell whether Apply was called.
        /// </summary>
        private bool m_IsAppliedPressed;

        #region Constructors
        public AlarmEventFilterViewerControl()
        {
            InitializeComponent();

            InitializeResources();

            m_Groups = new BindingList<IAlarmEventFilterGroup>();

            // MultiSelect off keeps a single focused row, which is the only row
            // GridviewCustomDrawCell recolours.
            gridView.CustomDrawCell += GridviewCustomDrawCell;
            gridView.PopupMenuShowing += GridViewPopupMenuShowing;
            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsSelection.MultiSelect = false;

            IsAppliedPressed = false;
        }

        public AlarmEventFilterViewerControl(string title) : this()
        {
            Text = title;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Alarm Viewer GUI object
        /// </summary>
        public IAlarmViewerGUI AlarmViewer
        {
            get
            {
                return m_AlarmViewer;
            }
            set
            {
                m_AlarmViewer = value;
                // A null viewer is stored but leaves the previous filter and rows in place.
                if (m_AlarmViewer == null) { return; }
                AlarmEventFilter = m_AlarmViewer.AlarmEventFilter;

                FillAlarmEventFilter();
            }
        }

        /// <summary>
        /// Alarm Event Filter
        /// </summary>
        public IAlarmEventFilter AlarmEventFilter
        {
            get
            {
                return m_AlarmEventFilter;
            }
            private set
            {
                // A filter that is not ICloneable is ignored and the previous one kept; a Clone
                // result that is not an IAlarmEventFilter stores null, and FillAlarmEventFilter
                // then adds no rows.
                var aAlarmEventFilter = value as ICloneable;
                if (aAlarmEventFilter == null) { return; }
                m_AlarmEventFilter = aAlarmEventFilter.Clone() as IAlarmEventFilter;
            }
        }

        public bool IsAppliedPressed
        {
            get
            {
                return m_IsAppliedPressed;
            }
            private set
            {
                m_IsAppliedPressed = value;
            }
        }
        #endregion
        #region Methods
        private void InitializeResources()
        {
            // In the designer the captions set by InitializeComponent are left unchanged.
            if (PeldevioDesignerProperties.IsInDesignMode)
            {
                return;
            }
            Text = TextsCF.AlarmViewerFilter.GetTranslation();

            // Each caption is read in English from the control's resources and passed to
            // GetTranslation, so the resource key, not the designer text, decides the shown
            // caption.
            var aResources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmEventFilterViewerControl));
            gridColumnNameCaption.Caption = aResources.GetString("GridColumnNameCaption.Caption", MultiLanguageCFExtension.EnglishCulture).GetTranslation();
            gridColumnGroupEnabled.Caption = aResources.GetString("GridColumnGroupEnabled.Caption", MultiLanguageCFExtension.EnglishCulture).GetTranslation();
            gridColumnShowAcknowledgedAlarms.Caption = aResources.GetString("GridColumnShowAcknowledgedAlarms.Caption", MultiLanguageCFExtension.EnglishCulture).GetTranslation();
            gridColumnShowActiveAlarms.Caption = aResources.GetString("GridColumnShowActiveAlarms.Caption", MultiLanguageCFExtension.EnglishCulture).GetTranslation();
            gridColumnShowInactiveAlarms.Caption = aResources.GetString("GridColumnShowInactiveAlarms.Caption", MultiLanguageCFExtension.EnglishCulture).GetTranslation();
            gridColumnShowNormalAlarms.Caption = aResources.GetString("GridColumnShowNormalAlarms.Caption", MultiLanguageCFExtension.EnglishCulture).GetTranslation();
        }
        private void FillAlarmEventFilter()
        {
            if (m_AlarmEventFilter == null) { return; }
            FillGroups();
        }

        private void FillGroups()
        {
            foreach (IAlarmEventFilterGroup item in m_AlarmEventFilter.Groups)
            {
                m_Groups.Add(item);
            }

            // The data source is bound only after the list is filled, and AllowNew off keeps the
            // grid from offering a new-row line.
            bindingSource.DataSource = m_Groups;
            bindingSource.AllowNew = false;
            gridView.BestFitColumns();
        }
        #endregion

        #region Event Handlers

        private void GridViewPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only the column header menu is changed; row and other menus keep all their items.
            if (e.MenuType != GridMenuType.Column) { return; }

            ToggleMenuItem(e, GridStringId.MenuColumnBestFit, false);
        }

        private static void ToggleMenuItem(PopupMenuShowingEventArgs e, GridStringId stringId, bool visible)
        {
            var aMenuItem = FindMenuItem(e.Menu, stringId);
            if (aMenuItem == null) { return; }
            aMenuItem.Visible = visible;
        }

        private static DevExpress.Utils.Menu.DXMenuItem FindMenuItem(DevExpress.Utils.Menu.DXSubMenuItem menu, GridStringId stringId)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem item in menu.Items)
            {
                // Items are matched by caption, using the text the active GridLocalizer gives for
                // the id, so the search works in whatever language that localizer uses; the first
                // match wins and no match gives null.
                if (item.Caption == GridLocalizer.Active.GetLocalizedString(stringId))
                {
                    return item;
                }
            }
            return null;
        }

        private void ApplyFilter()
        {
            if (m_AlarmEventFilter == null) { return; }
            // The concrete type is needed for the name indexer; if the cast fails the loop changes
            // nothing, yet IsAppliedPressed is still set.
            var aValues = AlarmEventFilter as Logic.AlarmEventFilter;
            foreach (var aValue in m_Groups)
            {
                var aName = aValue.Name;
                if (aValues != null)
                {
                    aValues[aName].Enabled = aValue.Enabled;
                    aValues[aName].ShowInactiveAlarms = aValue.ShowInactiveAlarms;
                    aValues[aName].ShowActiveAlarms = aValue.ShowActiveAlarms;
                    aValues[aName].ShowNormalAlarms = aValue.ShowNormalAlarms;
                    aValues[aName].ShowAcknowlegedAlarms = aValue.ShowAcknowledgedAlarms;
                }
            }

            IsAppliedPressed = true;
        }

        private void GridviewCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var aView = sender as GridView;
            if (aView == null) { return; }

            // Every cell of the focused row, not only the focused cell, gets the focused-cell
            // colour; setting BackColor2 to the same value flattens the diagonal gradient that
            // even rows use.
            if (e.RowHandle.Equals(aView.FocusedRowHandle))
            {
                e.Appearance.BackColor = aView.Appearance.FocusedCell.BackColor;
                e.Appearance.BackColor2 = aView.Appearance.FocusedCell.BackColor;
            }
        }
        #endregion

        #region IUserControl Members

        void IUserControl.Apply()
        {
            ApplyFilter();
        }

        /// <summary>
        /// Handlers are discarded, so subscribing has no effect and the event is never raised.
        /// </summary>
        event EventHandler IUserControl.SelectionDone
        {
            add { }
            remove { }
        }

        Boolean IUserControl.Valid
        {
            // Always valid, so the host never blocks Apply on this control.
            get { return true; }
        }

        /// <summary>
        /// Cancel does nothing: the rows, the clone and IsAppliedPressed keep their current state.
        /// </summary>
        void IUserControl.Cancel()
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds the designer's container, which owns bindingSource.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
