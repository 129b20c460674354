/*
 * Edits a color mapping in which each grid row is a BrushCFInterval with a start, an end and a
 * brush value. The grid's rows come from mapperSource, and Load points that at the interval list
 * of the current BrushDynamicsBinder. Setting DependencyProperty creates that binder, seeds the
 * source selector from it and fills BrushInfo from the primary selection. New rows are prefilled
 * by Mapper_AddingNew, and any add, edit or delete marks the editor dirty. The binder is then
 * applied to, or cleared from, the selected components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Controls.PropertyAdapters.Appearance;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

// ReSharper disable RedundantNameQualifier

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
	/// <summary>
	/// Summary description for ColorDynamicsEditor.
	/// </summary>
	public class ColorDynamicsEditor : DynamicsEditorBase, IUserControl
	{
		public ColorDynamicsEditor()
		{
			InitializeComponent();

			UpdateDropDownWidth();
			DataSourceSelectorViewModel.DropDownWidth = GetAdjustedDropDownWidth();
			// Subscribed here so rows added through the grid's new-row handling, and not only
			// through the add button, get a prefilled interval.
			SetUpClearIntervalOnNewItem();
			Text = TextsIde.ColorDynamicsEditorText;

			// disable the default grid auto filter
			ValueColumn.OptionsFilter.AllowAutoFilter = false;
		}

		/// <summary>
		/// Write-only: a null value is ignored, and a non-null editor is registered with the grid's
		/// repository before it becomes the value column's editor.
		/// </summary>
		protected PeldevioRepositoryBrushCFEdit ColorColumnEdit
		{
			set
			{
				if (value != null)
				{
					gridControl.RepositoryItems.Add(value);
					ValueColumn.ColumnEdit = value;
				}
			}
		}

		private void SetUpClearIntervalOnNewItem()
		{
			// set up an even to clear the item before it is added in the grid
			mapperSource.AddingNew += Mapper_AddingNew;
		}

		void ColorDynamicsEditor_Load(object sender, EventArgs e)
		{
			// The grid edits the binder's own interval list in place, and stays disabled until
			// dynamics are set.
			mapperSource.DataSource = BrushDynamicsBinder.BrushDynamicsConverter.BrushIntervalMapper.Intervals;
			gridControl.Enabled = IsDynamicsSet;
		}

		protected override void ClearDynamics()
		{
			base.ClearDynamics();

			DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
			gridControl.Enabled = false;			
			mapperSource.Clear();
		}

		public override DependencyProperty DependencyProperty
		{
			set
			{
				base.DependencyProperty = value;

				// The binder of the new property is created first, so the source selector is
				// seeded from that property's binding.
				DynamicsBinder = CreateDynamicsBinder<BrushDynamicsBinder>(Element, DependencyProperty);
				DataSourceSelectorViewModel.SelectedBindingSourceDescription = BindingSourceDescriptionViewModel.Create(DynamicsBinder.Source);
				SetupSaveCurrentModelEditorState();
			}
		}

		protected override T CreateDynamicsBinder<T>(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
		{
			return new BrushDynamicsBinder(frameworkElement, dependencyProperty) as T;
		}

		/// <summary>
		/// Throws InvalidCastException if DynamicsBinder holds any other binder type.
		/// </summary>
		private BrushDynamicsBinder BrushDynamicsBinder => (BrushDynamicsBinder)DynamicsBinder;

		/// <summary>
		/// BrushInfo is filled only once; if it already has a value, the adapter is not consulted.
		/// Fill info comes first, and font info's brush is the fallback when the property has no
		/// fill.
		/// </summary>
		private void SetupSaveCurrentModelEditorState()
		{			 
			IAppearanceAdapter appearanceAdapter = null;

			if (BrushInfo == null)
			{
				appearanceAdapter = AppearanceAdapterService.GetAdapter(CommandFacade.Instance.PrimarySelection);
				BrushInfo = appearanceAdapter.GetFillInfo(PropertyName);
				
				if (BrushInfo == null)
				{
					BrushInfo = appearanceAdapter.GetFontInfo(PropertyName).BrushInfo;
				}
			}
		}

		public IBrushInfo BrushInfo { get; set; }

		// place the new interval after the last one, with the same length and value
		void Mapper_AddingNew(object sender, AddingNewEventArgs e)
		{
			BrushCFInterval intervalToClear = new BrushCFInterval();

			if (mapperSource.Count > 0)
			{
				// If the last item is not a BrushCFInterval, the new row keeps a
				// default-constructed interval.
				BrushCFInterval lastIntervalCF = mapperSource[mapperSource.Count - 1] as BrushCFInterval;					
				if (lastIntervalCF != null)
				{
					// Example: if the last interval runs from 10 to 20, the new one starts at 20
					// plus the pad and ends 10 later, keeping the same brush.
					intervalToClear.Start = lastIntervalCF.End + GlobalConstants.IntervalDefaultPad;
					intervalToClear.End = intervalToClear.Start + (lastIntervalCF.End - lastIntervalCF.Start);
					intervalToClear.Value = lastIntervalCF.Value;
				}
			}
			else
			{
				// An empty list gets a zero-length interval at the default start. This path reads
				// BrushInfo.Brush, so it relies on BrushInfo having been filled when
				// DependencyProperty was set.
				intervalToClear.Start = GlobalConstants.IntervalDefaultStart;
				intervalToClear.End = GlobalConstants.IntervalDefaultStart;
				intervalToClear.Value = BrushConverterHelper.ConvertToBrushCF(BrushInfo.Brush);
			}

			e.NewObject = intervalToClear;
		}

		private void SetMapperTargetWhenNoElements()
		{
			// Without brush info the binder keeps its previous source.
			if (BrushInfo == null)
			{
				return;
			}

			BrushDynamicsBinder.Source = SelectedBindingSourceDescription;
		}

		protected override void BindingSourceDescriptionDropDownSelectionDone()
		{
			// The binder's source is set before IsDynamicsSet is read, so the grid's enabled state
			// reflects the new selection.
			SetMapperTargetWhenNoElements();
			gridControl.Enabled = IsDynamicsSet;

			base.BindingSourceDescriptionDropDownSelectionDone();
		}

		protected override void FinalizeClose(DialogResult dialogResult)
		{
			// Ends any open cell edit before the column's repository editor is disposed below.
			gridView.CloseEditor();

			if (ValueColumn != null)
			{
				if (ValueColumn.ColumnEdit != null)
				{
					ValueColumn.ColumnEdit.Dispose();
				}
			}

			base.FinalizeClose(dialogResult);
		}

		protected override void SetDynamicsOnSelectedElements()
		{
			// Builds targets from every selected component, not only the primary selection. Apply
			// passes true where removal passes false.
			DynamicsBinder.Apply(SetupSelectedTargets<BrushDynamicsBinder>(CommandFacade.Instance.SelectedComponents, DependencyProperty, true));
            base.SetDynamicsOnSelectedElements();
		}

		protected override void RemoveDynamicsOnSelectedElements()
		{
			DynamicsBinder.Clear(SetupSelectedTargets<BrushDynamicsBinder>(CommandFacade.Instance.SelectedComponents, DependencyProperty, false));
            base.RemoveDynamicsOnSelectedElements();
		}

		protected override bool Valid
		{
			get
			{
				// Active editors (row, cell edit) will throw exceptions if the user tries to click on another dialog
				// so to stop that, under this condition, don't allow events to fire
				return gridView.IsEditing == false && base.Valid;
			}
		}

		void AddNewButton_Click(object sender, EventArgs e)
		{
			// call the grid to auto add a row in the datasource		
			gridControl.GridView.AddNewRow();
		}

		void RemoveButton_Click(object sender, EventArgs e)
		{
			// call the grid to auto remove the selected row and source
			gridControl.GridView.DeleteSelectedRows();
		}

		void mapperSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			switch (e.ListChangedType)
			{
				// Only these change kinds mark the editor dirty; resets and moves leave IsDirty as
				// it is.
				case ListChangedType.ItemAdded:
				case ListChangedType.ItemChanged:
				case ListChangedType.ItemDeleted:
					IsDirty = true;
					break;
			}
		}

		protected override void OnHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			ShowContextualHelp("GalaxyManager_DynamicsMap_BrushCF_Browse.htm");
		}

		#region IUserControl Members
		void IUserControl.Apply()
		{
		}

		event EventHandler IUserControl.SelectionDone
		{
			// Handlers are attached straight to the grid's event, so the grid raises SelectionDone
			// to them directly.
			add { gridControl.SelectionDone += value; }
			remove { gridControl.SelectionDone -= value; }
		}

		bool IUserControl.Valid
		{
			// Goes through the override, so the interface also reports invalid while a grid cell
			// is being edited.
			get { return Valid; }
		}

		void IUserControl.Cancel()
		{
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					// The container disposes the grid control and binding source that were created
					// with it.
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}


		#region Component Designer generated code
		/// <summary>
		///     Required method for Designer support - do not modify 
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new Container();
		    System.ComponentModel.ComponentResourceManager resources =
		        new System.ComponentModel.ComponentResourceManager(typeof (ColorDynamicsEditor));
		    this.gridControl = new PeldevioGridControl(this.components);
		    this.mapperSource = new BindingSource(this.components);
		    this.gridView = new PeldevioGridCellSelectionView();
		    this.ValueColumn = new PeldevioGridColumn();
		    this.colorColumnEdit = new PeldevioRepositoryBrushCFEdit();
		    this.ValueRangeToColumn = new PeldevioGridColumn();
		    this.ValueRangeFromColumn = new PeldevioGridColumn();
		    this.addNewButton = new DevExpress.XtraEditors.SimpleButton();
		    this.removeButton = new DevExpress.XtraEditors.SimpleButton();
		    ((System.ComponentModel.ISupportInitialize) (this.gridControl)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize) (this.mapperSource)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize) (this.gridView)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize) (this.colorColumnEdit)).BeginInit();
		    this.SuspendLayout();
		    this.gridControl.AllowAddNewRow = true;
		    this.gridControl.AllowDeleteRow = true;
		    this.gridControl.AllowEditRow = true;
		    resources.ApplyResources(this.gridControl, "gridControl");
		    this.gridControl.AutoCommitAllRows = false;
		    this.gridControl.DataSource = this.mapperSource;
		    this.gridControl.EmbeddedNavigator.Name = "";
		    this.gridControl.LookAndFeel.SkinName = "SkinName";
		    this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
		    this.gridControl.MainView = this.gridView;
		    this.gridControl.Name = "gridControl";
		    this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
		    {
		        this.colorColumnEdit
		    });
		    this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		    {
		        this.gridView
		    });
		    this.mapperSource.DataSource = typeof (BrushCFIntervalList);
		    this.mapperSource.ListChanged +=
		        new ListChangedEventHandler(this.mapperSource_ListChanged);
		    this.gridView.Appearance.EvenRow.BackColor = Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))),
		        ((int) (((byte) (240)))), ((int) (((byte) (240)))));
		    this.gridView.Appearance.EvenRow.BackColor2 = Color.GhostWhite;
		    this.gridView.Appearance.EvenRow.GradientMode = LinearGradientMode.ForwardDiagonal;
		    this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
		    this.gridView.Appearance.FocusedCell.BackColor = Color.FromArgb(((int) (((byte) (179)))),
		        ((int) (((byte) (210)))), ((int) (((byte) (225)))));
		    this.gridView.Appearance.FocusedCell.ForeColor = Color.FromArgb(((int) (((byte) (44)))),
		        ((int) (((byte) (103)))), ((int) (((byte) (130)))));
		    this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
		    this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
		    this.gridView.Appearance.FocusedRow.ForeColor = Color.FromArgb(((int) (((byte) (44)))),
		        ((int) (((byte) (103)))), ((int) (((byte) (130)))));
		    this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
		    this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
		    this.gridView.Appearance.SelectedRow.BackColor = Color.FromArgb(((int) (((byte) (179)))),
		        ((int) (((byte) (210)))), ((int) (((byte) (225)))));
		    this.gridView.Appearance.SelectedRow.ForeColor = Color.FromArgb(((int) (((byte) (44)))),
		        ((int) (((byte) (103)))), ((int) (((byte) (130)))));
		    this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
		    this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
		    this.gridView.AutoCommitAllRows = false;
		    this.gridView.Columns.AddRange(new BandedGridColumn[]
		    {
		        this.ValueColumn,
		        this.ValueRangeToColumn,
		        this.ValueRangeFromColumn
		    });
		    this.gridView.CustomizationFormBounds = new Rectangle(921, 327, 222, 223);
		    this.gridView.FireSelectionDoneOnDoubleClick = false;
		    this.gridView.GridControl = this.gridControl;
		    this.gridView.HorzScrollStep = 45;
		    this.gridView.Name = "gridView";
		    this.gridView.RowHeight = 47;
		    resources.ApplyResources(this.ValueColumn, "ValueColumn");
		    this.ValueColumn.ColumnEdit = this.colorColumnEdit;
		    this.ValueColumn.CustomDataType = null;
		    this.ValueColumn.FieldName = "MappedValue.Value";
		    this.ValueColumn.Name = "ValueColumn";
		    this.ValueColumn.OptionsFilter.AllowFilter = false;
		    resources.ApplyResources(this.colorColumnEdit, "colorColumnEdit");
		    this.colorColumnEdit.Buttons.AddRange(new EditorButton[]
		    {
		        new EditorButton(ButtonPredefines.Combo)
		    });
		    this.colorColumnEdit.CloseOnOuterMouseClick = false;
		    this.colorColumnEdit.Name = "colorColumnEdit";
		    this.colorColumnEdit.PopupSizeable = false;
		    resources.ApplyResources(this.ValueRangeToColumn, "ValueRangeToColumn");
		    this.ValueRangeToColumn.CustomDataType = null;
		    this.ValueRangeToColumn.FieldName = "MappedValue.End";
		    this.ValueRangeToColumn.Name = "ValueRangeToColumn";
		    this.ValueRangeToColumn.OptionsFilter.AllowFilter = false;
		    resources.ApplyResources(this.ValueRangeFromColumn, "ValueRangeFromColumn");
		    this.ValueRangeFromColumn.CustomDataType = null;
		    this.ValueRangeFromColumn.FieldName = "MappedValue.Start";
		    this.ValueRangeFromColumn.Name = "ValueRangeFromColumn";
		    this.ValueRangeFromColumn.OptionsFilter.AllowFilter = false;
		    resources.ApplyResources(this.addNewButton, "addNewButton");
		    this.addNewButton.Name = "addNewButton";
		    this.addNewButton.Click += new EventHandler(this.AddNewButton_Click);
		    resources.ApplyResources(this.removeButton, "removeButton");
		    this.removeButton.Name = "removeButton";
		    this.removeButton.Click += new EventHandler(this.RemoveButton_Click);
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = AutoScaleMode.Font;
		    this.Controls.Add(this.removeButton);
		    this.Controls.Add(this.addNewButton);
		    this.Controls.Add(this.gridControl);
		    this.Name = "ColorDynamicsEditor";
		    this.Load += new EventHandler(this.ColorDynamicsEditor_Load);
		    this.Controls.SetChildIndex(this.gridControl, 0);
		    this.Controls.SetChildIndex(this.addNewButton, 0);
		    this.Controls.SetChildIndex(this.removeButton, 0);
		    ((System.ComponentModel.ISupportInitialize) (this.gridControl)).EndInit();
		    ((System.ComponentModel.ISupportInitialize) (this.mapperSource)).EndInit();
		    ((System.ComponentModel.ISupportInitialize) (this.gridView)).EndInit();
		    ((System.ComponentModel.ISupportInitialize) (this.colorColumnEdit)).EndInit();
		    this.ResumeLayout(false);
		}

		private PeldevioGridColumn ValueRangeFromColumn;
		private PeldevioGridColumn ValueRangeToColumn;
		private PeldevioGridColumn ValueColumn;
		/// <summary>
		/// The designer types this as BrushCFIntervalList; Load replaces its data source with the
		/// binder's live interval list.
		/// </summary>
		private BindingSource mapperSource;
		private PeldevioGridCellSelectionView gridView;
		private System.ComponentModel.IContainer components;
		private PeldevioRepositoryBrushCFEdit colorColumnEdit;
		private DevExpress.XtraEditors.SimpleButton addNewButton;
		private DevExpress.XtraEditors.SimpleButton removeButton;
		private PeldevioGridControl gridControl;

		#endregion

		#endregion
	}
}
