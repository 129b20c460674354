using System;
using System.Collections.Generic;
using System.Windows;
using log4net;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Controls.Layout;
using Core.Component.Api.Design;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Undo.UndoMergableFrameworkElement" />
    public class UndoMove : UndoMergableFrameworkElement
    {
        /// <summary>
        /// The logger fo this class
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(UndoMove));

        /// <summary>
        /// Holds the positions from before the move, keyed by name. After a merge it holds the
        /// earliest position of each element.
        /// </summary>
        private Dictionary<string, Point> positions;

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoMove"/> class.
        /// </summary>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoMove(FrameworkElement frameworkElement, IPeldevioDesignerHost designerHost) :
            base(Translation.UndoMove, frameworkElement, designerHost)
        {
            // Positions are read at construction, so the unit must be created before the element
            // is moved.
            InitializePositions();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoMove"/> class.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="frameWorkElements">The framework elements.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoMove(string description, IList<FrameworkElement> frameWorkElements, IPeldevioDesignerHost designerHost) :
            base(description, frameWorkElements, designerHost)
        {
            InitializePositions();
        }

        /// <summary>
        /// Gets the positions.
        /// </summary>
        /// <value>
        /// The positions.
        /// </value>
        public Dictionary<string, Point> Positions { get => this.positions; private set => this.positions = value; }

        private void InitializePositions()
        {
            this.Positions = new Dictionary<string, Point>();

            foreach (var element in this.Elements)
            {
                var adapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(element);
                // A name seen twice would throw on the duplicate key; ElementNames prevents that.
                this.Positions.Add(element.Name, new Point(adapter.Left, adapter.Top));
            }
        }

        /// <summary>
        /// Triggers the undo operation- this method is called by the parent undo unit.
        /// </summary>
        protected override void Undo()
        {
            foreach (var element in this.Elements)
            {
                var adapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(element);
                // Moves back to the saved left and top. Elements whose names were merged in later
                // still use the position saved first.
                adapter.Move(positions[element.Name].X, this.positions[element.Name].Y, false);
            }

            base.Undo();
        }

        /// <summary>
        /// Registers the redo information.
        /// </summary>
        protected override void RegisterRedoInfo()
        {
            // Create a redo action and register it.
            new UndoMove(this.UndoDescription, this.Elements, this.DesignerHost).Register();
        }

        /// <summary>
        /// Merge this undo unit with the previous undo unit.
        /// </summary>
        /// <param name="previousUndoUnit">The previous undo unit.</param>
        /// <returns></returns>
        protected override bool Merge(IUndoUnit previousUndoUnit)
        {
            // The check for UndoMove comes first, so base.Merge never attaches these names to a
            // unit that has no positions.
            UndoMove previousMoveUnit = previousUndoUnit as UndoMove;

            // If the other unit is not from the same type or does not contain the same elements it can not be merged.
            if (previousMoveUnit == null)
            {
                return false;
            }

            // This adds this unit's names to the previous unit, even though the position loop
            // below then only fills gaps.
            if (!base.Merge(previousUndoUnit))
            {
                return false;
            }

            foreach (var position in this.Positions)
            {
                // Existing keys are kept, so after moves 0→10→20 the merged unit still restores 0,
                // not 10.
                if (!previousMoveUnit.Positions.ContainsKey(position.Key))
                {
                    previousMoveUnit.Positions.Add(position.Key, position.Value);
                }
            }

            return true;
        }

        /// <summary>
        /// Determines whether this undo unit should be added to the undo stack. The default behavior is to add always, derived classes can override this behavior, i.e.
        /// if this undo unit is dependent to the given undo unit. (e.g. the user performs a move operation on an element followed by an undo operation).
        /// </summary>
        /// <param name="previousUndoUnit">The previous undo unit.</param>
        /// <returns></returns>
        protected override bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
        {
            // Continues only when the base check found the same type, elements and description, so
            // this cast is safe.
            if (base.ShouldBeAddedToUndoStack(previousUndoUnit))
                return true;

            UndoMove otherMove = (UndoMove)previousUndoUnit;

            foreach (var position in this.Positions)
            {
                if (!otherMove.Positions.TryGetValue(position.Key, out Point point))
                {
                    return true;
                }

                // One element at a different saved position keeps the unit. Only exact repeats of
                // every position are dropped.
                if(!Point.Equals(position.Value, point))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
