/*
 * Records a polyline's point list and layout position when constructed and puts both back on undo,
 * so that a point move can be reversed as one step.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Peldevio.ApplicationFramework.Controls.Layout;
using Core.Component.Api.Design;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
	public class UndoMovePolylinePoints : UndoFrameworkElement
	{
		private PointCollection pointCollection;
		private Point oldLocation;

		public UndoMovePolylinePoints(FrameworkElement frameworkElement, IPeldevioDesignerHost designerHost)
			: base(SR.WERK0017BRODA020, frameworkElement, designerHost)
		{
			init();
		}

		private void init()
		{
			var polyline = this.Element as Polyline;
			if (polyline is null)
			{
				// Non-polyline elements leave nothing recorded, and Undo then returns early as
				// well, skipping base.Undo.
				return;
			}

			// Cloning keeps later edits to the live point collection from changing this snapshot.
			this.pointCollection = polyline.Points.Clone();
			var adapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(this.Element);
			this.oldLocation = new Point(adapter.Left, adapter.Top);
		}

		protected override void Undo()
		{
			var polyline = this.Element as Polyline;
			if (polyline is null)
			{
				return;
			}

			polyline.Points = this.pointCollection;

			var adapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(this.Element);
			adapter.Left = this.oldLocation.X;
			adapter.Top = this.oldLocation.Y;

			base.Undo();
		}

		/// <summary>
		/// The new instance snapshots the element as it stands at the moment this runs.
		/// </summary>
		protected override void RegisterRedoInfo() => new UndoMovePolylinePoints(this.Element, this.DesignerHost).Register();
	}
}
