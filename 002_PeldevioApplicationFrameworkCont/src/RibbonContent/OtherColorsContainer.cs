/*
 * Lists the fill entries from AppearanceCommandFacade.Instance.FillInfoList in a grid, one
 * ColorPropertyInfo row each, with a read-only property name column and an editable brush column.
 * The constructor wraps each entry, snapshots its starting brush and wires the brush editor's
 * events. An edit in the brush cell is passed to the focused row's ColorPropertyInfo, whose setter
 * writes the brush back and commits it through the facade with an undo text. Cancel replays the
 * snapshots through that same setter. Validity is false while the brush popup is open and true
 * again once a value comes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Controls.Grid;
using DevExpress.Utils;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// Other colors container user control
    /// </summary>
    public class OtherColorsContainer : UserControl, IUserControl
    {
        #region Private Fields

        /// <summary>
        /// Grid rows; the binding source forbids new items, so the list only ever holds the entries
        /// built in PopulateColorPropertyInfos.
        /// </summary>
        private BindingList<ColorPropertyInfo> colorPropertyInfoBindingList;
        /// <summary>
        /// Set false by the editor's Popup event and true by QueryResultValue, so the control
        /// reports invalid while a popup is open.
        /// </summary>
        private bool colorsValid = true;
        /// <summary>
        /// Brush each row had when the control was built, used by Cancel to restore it.
        /// </summary>
        private Dictionary<ColorPropertyInfo, BrushCF> colors;

        private System.ComponentModel.IContainer components;
        private PeldevioGridControl peldevioGridControl;
        private PeldevioGridCellSelectionView peldevioGridCellSelectionView1;
        private PeldevioGridColumn peldevioGridColumn1;
        private PeldevioGridColumn peldevioGridColumn2;
        private System.Windows.Forms.BindingSource colorPropertyInfoBindingBindingSource;
        private PeldevioRepositoryBrushCFEdit peldevioRepositoryBrushCFEdit1;

        #endregion

        #region IUserControl Members

        /// <summary>
        /// Kullanıcı seçimlerini sisteme uygular.
        /// </summary>
        void IUserControl.Apply()
        {
           
        }

        /// <summary>
        /// Kullanıcı kontrolünün yapılan seçimlerine göre uygun olup olmadığını gösterir.
        /// </summary>
        bool IUserControl.Valid
        {
            get { return IsValid(); }
        }

         /// <summary>
        /// Kullanıcı kontrolünde seçim işleminin tamamlandığını belirten eventtir.
        /// </summary>
        event EventHandler IUserControl.SelectionDone
        {
            add { peldevioGridControl.SelectionDone += value; }
            remove { peldevioGridControl.SelectionDone -= value; }
        }

        /// <summary>
        /// Yapılan seçim işlemlerinin önceki duruma döndürülmesini sağlar.
        /// </summary>
        void IUserControl.Cancel()
        {
            // Each assignment goes through the BrushCF setter, which applies and commits the brush
            // unless it is the same reference already held.
            foreach (KeyValuePair<ColorPropertyInfo, BrushCF> item in colors)
                item.Key.BrushCF = item.Value;

            // Repaints the cells, since the rows were changed directly rather than through the
            // grid.
            peldevioGridControl.Refresh();
        }
        #endregion

        #region  Constructor

        /// <summary>
        /// Yeni bir OtherColorsContainer instance'ı oluşturur.
        /// </summary>
        public OtherColorsContainer()
        {
            InitializeComponent();
            Text = TextsIde.OtherColorsWindowText;
            PopulateColorPropertyInfos();
            // These handlers are attached to the repository item, so they cover every editor the
            // grid creates for the brush column.
            peldevioRepositoryBrushCFEdit1.QueryResultValue += brushCFEditor_QueryResultValue;
            peldevioRepositoryBrushCFEdit1.Popup += brushCFEditor_Popup;
            peldevioRepositoryBrushCFEdit1.QueryPopUp += peldevioRepositoryBrushCFEdit1_QueryPopUp;
            this.peldevioGridColumn2.OptionsFilter.AllowAutoFilter = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// The changed value goes to the focused row, so it relies on the grid keeping focus on the
        /// row being edited.
        /// </summary>
        private void BrushCFEditor_EditValueChanged(object sender, EventArgs e)
        {
            PeldevioBrushCFEdit brushCFEditor = sender as PeldevioBrushCFEdit;
            if (brushCFEditor == null)
                return;

            ColorPropertyInfo info = this.peldevioGridControl.CurrentRow as ColorPropertyInfo;
            if (info == null)
                return;
            // Triggers ColorPropertyInfo.RefreshBrush, which converts the brush back, applies it
            // and commits the change.
            info.BrushCF = brushCFEditor.BrushCF;

        }

        void brushCFEditor_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            colorsValid = true;
        }

        void brushCFEditor_Popup(object sender, EventArgs e)
        {
            colorsValid = false;
        }

        void peldevioRepositoryBrushCFEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Runs before the popup opens, so gradient options match the row about to be edited.
            SetGradientVisibilityOnPopup(sender);
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Modele ait bilgileri Grid'e bağlar.
        /// </summary>
        private void PopulateColorPropertyInfos()
        {
            colorPropertyInfoBindingList = new BindingList<ColorPropertyInfo>();
            colors = new Dictionary<ColorPropertyInfo, BrushCF>();

            // Null leaves the grid empty and the snapshot dictionary empty, so Cancel then does
            // nothing.
            List<IFillInfo> fillInfoList = AppearanceCommandFacade.Instance.FillInfoList;

            if (fillInfoList != null)
           
                foreach (IFillInfo fillInfo in fillInfoList)
                {
                    ColorPropertyInfo propertyInfo = new ColorPropertyInfo(fillInfo);
                    colorPropertyInfoBindingList.Add(propertyInfo);
                    // Keyed by the row object itself, so the snapshot is the brush converted when
                    // that row was built.
                    this.colors[propertyInfo] = propertyInfo.BrushCF;
                }
           

            colorPropertyInfoBindingBindingSource.DataSource = colorPropertyInfoBindingList;
            colorPropertyInfoBindingBindingSource.AllowNew = false;
            // Sets the starting gradient visibility for the whole editor, before any popup adjusts
            // it per row.
            RemoveGradiantColorFromCollection();
        }

        /// <summary>
        /// Gradient rengi collectiondan çıkartır.
        /// </summary>
        private void RemoveGradiantColorFromCollection()
        {
            // Stays true for an empty list; one solid-only row, whose property type is
            // SolidColorBrush, turns gradients off for all.
            bool gradientsVisible = true;
            foreach (ColorPropertyInfo info in colorPropertyInfoBindingList)
            {
                if (!info.IsGradientSupported)
                    gradientsVisible = false;
            }

            peldevioRepositoryBrushCFEdit1.GradientsVisible = gradientsVisible;
        }

        /// <summary>
        /// Popup ekranından geri dönünce görünürlük durumunu ayarlar.
        /// </summary>
        private void SetGradientVisibilityOnPopup(object sender)
        {
            if (!(sender is PeldevioBrushCFEdit))
                return;

            ColorPropertyInfo propertyInfo = this.peldevioGridControl.CurrentRow as ColorPropertyInfo;
            if (propertyInfo == null)
                return;
        
            // Overrides the collection-wide setting with the focused row's own support, e.g. false
            // for a SolidColorBrush property.
            peldevioRepositoryBrushCFEdit1.GradientsVisible = propertyInfo.IsGradientSupported;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Grid'in geçerliliğini kontrol eder.
        /// </summary>
        private bool IsValid()
        {
            // Both must hold: no column errors in the view, and no brush popup left open without a
            // returned value.
            return (!peldevioGridCellSelectionView1.HasColumnErrors) && colorsValid;
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Temizleme metodudur.
        /// </summary>
        /// <param name="disposing">kaynak serbest bırakılmış ise true, değil ise false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer's component container on an explicit Dispose call, not
            // when finalizing.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Designer destek gerektirir metot - Bu metodun içeriği kodlama editörü ile değiştirilemez.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherColorsContainer));
            peldevioGridControl = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridControl(components); 
            colorPropertyInfoBindingBindingSource = new System.Windows.Forms.BindingSource(components);
            peldevioGridCellSelectionView1 = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridCellSelectionView();
            peldevioGridColumn1 = new PeldevioGridColumn(); 
            peldevioGridColumn2 = new PeldevioGridColumn(); 
            peldevioRepositoryBrushCFEdit1 = new PeldevioRepositoryBrushCFEdit();
            ((System.ComponentModel.ISupportInitialize)peldevioGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)colorPropertyInfoBindingBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)peldevioGridCellSelectionView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)peldevioRepositoryBrushCFEdit1).BeginInit();
            SuspendLayout();
            // 
            // peldevioGridControl
            // 
            peldevioGridControl.DataSource = colorPropertyInfoBindingBindingSource;
            resources.ApplyResources(peldevioGridControl, "peldevioGridControl");
            peldevioGridControl.EmbeddedNavigator.Name = "";
            peldevioGridControl.LookAndFeel.SkinName = "Money Twins";
            peldevioGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            peldevioGridControl.MainView = peldevioGridCellSelectionView1;
            peldevioGridControl.Name = "peldevioGridControl";
            peldevioGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { peldevioRepositoryBrushCFEdit1 });
            peldevioGridControl.AllowAddNewRow = true;
            peldevioGridControl.AllowDeleteRow = true;
            peldevioGridControl.AllowEditRow = true;
            peldevioGridControl.AutoCommitAllRows = false;
            peldevioGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { peldevioGridCellSelectionView1 });
            // 
            // peldevioGridCellSelectionView1
            // 
            peldevioGridCellSelectionView1.Appearance.EvenRow.BackColor = Color.FromArgb(27, 22, 22, 22);
            peldevioGridCellSelectionView1.Appearance.EvenRow.BackColor2 = Color.GhostWhite;
            peldevioGridCellSelectionView1.Appearance.EvenRow.GradientMode = LinearGradientMode.Vertical;
            peldevioGridCellSelectionView1.Appearance.EvenRow.Options.UseBackColor = true;
            peldevioGridCellSelectionView1.Appearance.FocusedCell.BackColor = Color.FromArgb(26, 73, 102);
            peldevioGridCellSelectionView1.Appearance.FocusedCell.ForeColor = Color.FromArgb(38, 103, 104);
            peldevioGridCellSelectionView1.Appearance.FocusedCell.Options.UseBackColor = true;
            peldevioGridCellSelectionView1.Appearance.FocusedCell.Options.UseForeColor = true;
            peldevioGridCellSelectionView1.Appearance.FocusedRow.ForeColor = Color.FromArgb(38, 103, 104);
            peldevioGridCellSelectionView1.Appearance.FocusedRow.Options.UseBackColor = true;
            peldevioGridCellSelectionView1.Appearance.FocusedRow.Options.UseForeColor = true;
            peldevioGridCellSelectionView1.Appearance.SelectedRow.BackColor = Color.FromArgb(26, 105, 106);
            peldevioGridCellSelectionView1.Appearance.SelectedRow.ForeColor = Color.FromArgb(38, 103, 104);
            peldevioGridCellSelectionView1.Appearance.SelectedRow.Options.UseBackColor = true;
            peldevioGridCellSelectionView1.Appearance.SelectedRow.Options.UseForeColor = true;
            peldevioGridCellSelectionView1.AutoCommitAllRows = false;
            peldevioGridCellSelectionView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { peldevioGridColumn1, peldevioGridColumn2 });
            peldevioGridCellSelectionView1.FireSelectionDoneOnDoubleClick = false;
            peldevioGridCellSelectionView1.GridControl = peldevioGridControl;
            peldevioGridCellSelectionView1.HorzScrollStep = 95;
            peldevioGridCellSelectionView1.Name = "peldevioGridCellSelectionView1";
            peldevioGridCellSelectionView1.RowHeight = 47;
            peldevioGridCellSelectionView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(peldevioGridColumn1, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // peldevioGridColumn1
            // 
            resources.ApplyResources(peldevioGridColumn1, "peldevioGridColumn1");
            peldevioGridColumn1.CustomDataType = null;
            peldevioGridColumn1.FieldName = "PropertyName";
            peldevioGridColumn1.Name = "peldevioGridColumn1";
            peldevioGridColumn1.OptionsColumn.AllowEdit = false;
            peldevioGridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // peldevioGridColumn2
            // 
            resources.ApplyResources(peldevioGridColumn2, "peldevioGridColumn2");
            peldevioGridColumn2.ColumnEdit = peldevioRepositoryBrushCFEdit1;
            peldevioGridColumn2.CustomDataType = null;
            peldevioGridColumn2.FieldName = "BrushCF";
            peldevioGridColumn2.Name = "peldevioGridColumn2";
            // 
            // peldevioRepositoryBrushCFEdit1
            // 
            resources.ApplyResources(peldevioRepositoryBrushCFEdit1, "peldevioRepositoryBrushCFEdit1");
            peldevioRepositoryBrushCFEdit1.Buttons.AddRange(new EditorButton[] {  new EditorButton(ButtonPredefines.Combo)});
            peldevioRepositoryBrushCFEdit1.CloseOnOuterMouseClick = false;
            peldevioRepositoryBrushCFEdit1.GradientsVisible = false; 
            peldevioRepositoryBrushCFEdit1.Name = "peldevioRepositoryBrushCFEdit1";
            peldevioRepositoryBrushCFEdit1.PopupSizeable = false;
            peldevioRepositoryBrushCFEdit1.EditValueChanged += BrushCFEditor_EditValueChanged;
            //
            // OtherColorsContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(peldevioGridControl);
            this.Name = "OtherColorsContainer";
           
            ((System.ComponentModel.ISupportInitialize)peldevioGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)colorPropertyInfoBindingBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)peldevioGridCellSelectionView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)peldevioRepositoryBrushCFEdit1).EndInit();
            ResumeLayout(false);
        }
        #endregion        
    }
}
