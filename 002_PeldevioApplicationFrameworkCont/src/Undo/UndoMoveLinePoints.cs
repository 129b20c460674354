using System.Windows;
using System.Windows.Shapes;
using Core.Component.Api.Design;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Undo.UndoFrameworkElement" />
    public class UndoMoveLinePoints : UndoFrameworkElement
    {
        /// <summary>
        /// Only the first element is tracked; any other elements in the list are ignored by this
        /// unit.
        /// </summary>
        private Point start;
        private Point end;

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoMoveLinePoints"/> class.
        /// </summary>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoMoveLinePoints(FrameworkElement frameworkElement, IPeldevioDesignerHost designerHost) :
            base(Translation.UndoMoveLine, frameworkElement, designerHost)
        {
            this.InitPoint();
        }

        private void InitPoint()
        {
            // Throws if no element resolves by name. Elements that are not lines leave both points
            // at (0,0).
            if (this.Elements[0] is Line lineElement)
            {
                this.start = new Point(lineElement.X1, lineElement.Y1);
                this.end = new Point(lineElement.X2, lineElement.Y2);
            }
        }

        /// <summary>
        /// Triggers the undo operation- this method is called by the parent undo unit.
        /// </summary>
        protected override void Undo()
        {
            // Elements[0] throws if the line has been deleted since capture.
            if (this.Elements[0] is Line lineElement)
            {
                // Both endpoints are restored together, so a drag of one end undoes as a single
                // step.
                lineElement.X1 = this.start.X;
                lineElement.Y1 = this.start.Y;
                lineElement.X2 = this.end.X;
                lineElement.Y2 = this.end.Y;
            }

            base.Undo();
        }

        /// <summary>
        /// Registers the redo information.
        /// </summary>
        protected override void RegisterRedoInfo()
        {
            // Create a redo action and register it.
            new UndoMoveLinePoints(this.Elements[0], this.DesignerHost).Register();
        }

        /// <summary>
        /// Determines whether this undo unit should be added to the undo stack. The default behavior is to add always, derived classes can override this behavior, i.e.
        /// if this undo unit is dependent to the given undo unit. (e.g. the user performs a move operation on an element followed by an undo operation).
        /// </summary>
        /// <param name="previousUndoUnit">The previous undo unit.</param>
        /// <returns></returns>
        protected override bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
        {
            // Reaching here means the previous unit has the same type, line and description, so
            // the cast holds.
            if (base.ShouldBeAddedToUndoStack(previousUndoUnit))
                return true;

            UndoMoveLinePoints undoLinePoints = (UndoMoveLinePoints)previousUndoUnit;

            // Dropped only when both endpoints match exactly, e.g. (0,0)-(5,5) following
            // (0,0)-(5,5). Any moved coordinate keeps the step.
            if (!undoLinePoints.AreEndPointsEqual(this) || !undoLinePoints.AreStartPointsEqual(this))
            {
                return true;
            }

            return false;
        }

        private bool AreEndPointsEqual(UndoMoveLinePoints linePoint)
        {
            // Exact double comparison: 5.0 and 5.0000001 count as different points.
            if (linePoint.end.X == this.end.X && linePoint.end.Y == this.end.Y)
            {
                return true;
            }
            return false;
        }

        private bool AreStartPointsEqual(UndoMoveLinePoints linePoint)
        {
            if (linePoint.start.X == this.start.X && linePoint.start.Y == this.start.Y)
            {
                return true;
            }
            return false;
        }
    }
}
