namespace Peldevio.ApplicationFramework.Controls.Grid
{
	using DevExpress.XtraGrid.Views.BandedGrid;
	/// <summary>
	/// Snapshot of a band's name, order, visibility and width; plain read-write properties with no
	/// checks.
	/// </summary>
	public class GridBandSettings
	{
		#region Fields

		private string name;
		private int visibleIndex;
		private bool visible;
		private int width;

		#endregion Fields

		#region .ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="GridBandSettings"/> class.
		/// </summary>
		public GridBandSettings()
		{
		}

		/// <summary>
		/// Band must not be null. Values are copied once, so later changes to the band are not
		/// reflected here.
		/// </summary>
		public GridBandSettings(GridBand band)
		{
			this.Name = band.Name;
			this.VisibleIndex = band.VisibleIndex;
			this.Visible = band.Visible;
			this.Width = band.Width;
		}

		#endregion .ctor

		#region Properties

		/// <summary>
		/// Gets or sets the Band name.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets or sets the Index of visible band in context
		/// </summary>
		public int VisibleIndex
		{
			// Holds whatever the band reported, with no range check; hidden bands may carry a
			// negative index.
			get { return visibleIndex; }
			set { visibleIndex = value; }
		}

		/// <summary>
		/// Gets or sets a value whether Band is visible.
		/// </summary>
		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		/// <summary>
		/// Gets or sets the Width of current band in context
		/// </summary>
		public int Width
		{
			get { return width; }
			set { width = value; }
		}

		#endregion Properties
	}
}
