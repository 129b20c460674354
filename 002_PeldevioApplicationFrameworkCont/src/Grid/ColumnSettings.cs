/*
 * Holds a copy of a banded grid column's name, field, position, visibility and width; the
 * parameterless constructor leaves every value at its default.
 */
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public class ColumnSettings
	{
		public ColumnSettings()
		{
		}

		public ColumnSettings(BandedGridColumn column)
		{
			Name = column.Name;
			VisibleIndex = column.VisibleIndex;
			Width = column.Width;
			FieldName = column.FieldName;
			Visible = column.Visible;
		}

		public string Name { get; set; }
		public string FieldName { get; set; }
		public int VisibleIndex { get; set; }
		public bool Visible { get; set; }
		public int Width { get; set; }
	}
}
