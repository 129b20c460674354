/*
 * A protectable selection grid view that highlights the focused cell and checks typed values
 * against the focused column's type. Constructors called without a grid or a service pass null or
 * a lazily resolved IProtectableItemServiceIde from the service container. They all end in the
 * two-argument constructor, which hooks the CustomDrawCell and ValidatingEditor handlers, and
 * Dispose unhooks both before the base disposes. Validation is skipped in the filter row and for
 * bool or string columns. For any other column, a value whose type can't be assigned to the column
 * type goes through the type converter, and an exception message becomes the editor's error text.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Peldevio.ApplicationFramework.Common.Database;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Controls.Grid.ProtectableSelectView;
using Core.Api.Service;
using Core.Api.Utilities;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public class PeldevioGridCellSelectionView : ProtectableSelectView.PeldevioGridProtectableSelectionView
	{
		public const string PeldevioGridCellSelectionViewString = "PeldevioGridCellSelectionView";

		public PeldevioGridCellSelectionView() : this(null, ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>())
		{
		}

		public PeldevioGridCellSelectionView(ILazy<IProtectableItemServiceIde> protectableItemService) : this(null, protectableItemService)
		{
		}

		public PeldevioGridCellSelectionView(GridControl grid) : this(grid, ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>())
		{
		}

		public PeldevioGridCellSelectionView(GridControl grid, ILazy<IProtectableItemServiceIde> protectableItemService) : base(grid, protectableItemService)
		{
			RegisterEventsForGridControl();
			// Double-clicking does not fire the base view's selection-done behaviour in this view.
			FireSelectionDoneOnDoubleClick = false;
		}

		public override object DataSource {
			get {
				// When attached to a grid control, the view reports the control's data source in
				// place of its own.
				if (GridControl != null) {
					return GridControl.DataSource;
				}
				else {
					return base.DataSource;
				}
			}
		}

		#region Eventhandling 

		private void RegisterEventsForGridControl()
		{
			CustomDrawCell += OnCustomDrawCellFocusedColumn;
			ValidatingEditor += OnValidatingEditorFocusedColumn;
		}

		private void UnregisterEventsForGridControl()
		{
			CustomDrawCell -= OnCustomDrawCellFocusedColumn;
			ValidatingEditor -= OnValidatingEditorFocusedColumn;
		}

		protected override void Dispose(bool disposing)
		{
			UnregisterEventsForGridControl();
			base.Dispose(disposing);
		}

		#endregion

		#region protected methods

		protected override string ViewName {
			get { return "PeldevioGridCellSelectionView"; }
		}

		protected override BaseViewAppearanceCollection CreateAppearances()
		{
			return new PeldevioGridCellSelectionViewAppearances(this);
		}

		/// <summary>
		/// Left empty, so the base style and behaviour setup is not run for this view.
		/// </summary>
		protected override void InitStyleAndBehaviour()
		{
		}

		#endregion

		#region private methods

		/// <summary>
		/// Returns an empty string when the value is acceptable and an error message otherwise.
		/// Several cases pass: columns that aren't PeldevioGridColumn, values
		/// DBNullValidation.IsNull accepts, columns with no ColumnType, and values already
		/// assignable to that type. Otherwise the value's text is converted in the current culture;
		/// for example, "abc" typed into an int column makes the converter throw, and its message
		/// is returned.
		/// </summary>
		private string ValidateEditor(object validatingValue)
		{
			PeldevioGridColumn peldevioGridColumn = FocusedColumn as PeldevioGridColumn;
			if (peldevioGridColumn == null)
				return string.Empty;

			if (DBNullValidation.IsNull(validatingValue))
				return string.Empty;

			string editorValue = validatingValue.ToString();
			Type columnType = peldevioGridColumn.ColumnType;
			Type currentValueType = validatingValue.GetType();

			if ((columnType == null) || (columnType.IsAssignableFrom(currentValueType)))
				return string.Empty;

			TypeConverter typeConverter = TypeDescriptor.GetConverter(columnType);
			if (typeConverter == null) {
				return string.Format(TextsIde.UnableToGetTypeConverter, columnType.Name);
			}

			string message;
			try {
				//if FormatString of the editor is use, that Method throw an Exception
				typeConverter.ConvertFrom(null, CultureInfo.CurrentCulture, editorValue);
				message = string.Empty;
			}
			catch (Exception e) {
				message = e.Message;
			}
			return message;
		}

		/// <summary>
		/// Only strings and bools can be edited.
		/// These types are assumed to return the same value when calling ToString as editdata.
		/// </summary>
		private bool IsEditable()
		{
			PeldevioGridColumn peldevioGridColumn = FocusedColumn as PeldevioGridColumn;
			if (peldevioGridColumn == null) {
				return false;
			}

			// Only the exact types bool and string count; a null ColumnType or any other type,
			// nullable bool included, falls through to false and is validated.
			if (peldevioGridColumn.ColumnType == typeof(bool) || peldevioGridColumn.ColumnType == typeof(string)) {
				return true;
			}

			return false;
		}

		#endregion

		#region EventHandler

		private void OnCustomDrawCellFocusedColumn(object sender, RowCellCustomDrawEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (gridView == null)
				return;

			//Workaround when User clicks on a EnabledExpression Cell set AllowFocus false -> CurrentRowHandle is still negative, 
			//after the User has done something where he can focus no Cell the right value is set.
			bool focusedCell = e.RowHandle.Equals(gridView.FocusedRowHandle) && ((GridCellInfo)e.Cell).Column == gridView.FocusedColumn;
			// Both colors are set to the focused-cell color, so a gradient background draws as one
			// solid fill.
			if (focusedCell) {
                e.Appearance.BackColor = Appearance.FocusedCell.BackColor;
                e.Appearance.BackColor2 = Appearance.FocusedCell.BackColor;
            }
		}

		private void OnValidatingEditorFocusedColumn(object sender, BaseContainerValidateEditorEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (gridView != null) {
				// Values typed in the auto filter row are not checked against the column type.
				if (gridView.IsFilterRow(gridView.FocusedRowHandle))
					return;
			}

			// Bool and string columns are not validated, since their text form is taken as the
			// edit value itself.
			if (IsEditable()) {
				return;
			}

			e.ErrorText = ValidateEditor(e.Value);
			// An empty error text marks the value valid; otherwise the editor stays invalid and
			// shows the message.
			e.Valid = string.IsNullOrEmpty(e.ErrorText);
		}

		#endregion
	}
}
