using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Core.Component.Api.Design;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// 
    /// </summary>
    public class UndoMergableFrameworkElement : UndoFrameworkElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UndoMergableFrameworkElement"/> class.
        /// </summary>
        /// <param name="undoDescription">The undo description.</param>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoMergableFrameworkElement(string undoDescription, FrameworkElement frameworkElement, IPeldevioDesignerHost designerHost)
            : base(undoDescription, frameworkElement, designerHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoMergableFrameworkElement"/> class.
        /// </summary>
        /// <param name="undoDescription">The undo description.</param>
        /// <param name="frameworkElements">The framework elements.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoMergableFrameworkElement(string undoDescription, IList<FrameworkElement> frameworkElements, IPeldevioDesignerHost designerHost)
            : base(undoDescription, frameworkElements, designerHost)
        {
        }

        /// <summary>
        /// Merge this undo unit with the previous undo unit.
        /// </summary>
        /// <param name="previousUndoUnit">The previous undo unit.</param>
        /// <returns></returns>
        protected override bool Merge(IUndoUnit previousUndoUnit)
        {
            // Only mergeable units merge, including subclasses such as UndoMove.
            UndoMergableFrameworkElement previousMergeUnit = previousUndoUnit as UndoMergableFrameworkElement;

            // If the other unit is not from the same type or does not contain the same elements it can not be merged.
            if (previousMergeUnit == null)
            {
                return false;
            }

            // A merge requires this unit's first name to appear in the previous unit. Names after
            // the first are not checked.
            if (!this.ElementNames.Any() || !previousMergeUnit.ElementNames.Contains(this.ElementNames[0]))
            {
                return false;
            }

            // Add the event range from the other unit into this unit.
            previousMergeUnit.ElementNames.AddRange(this.ElementNames.Where(name => !previousMergeUnit.ElementNames.Contains(name)));
            return true;
        }
    }
}
