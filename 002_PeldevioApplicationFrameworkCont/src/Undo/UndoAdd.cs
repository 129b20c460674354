using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Undo.UndoFrameworkElement" />
    public class UndoAdd : UndoFrameworkElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UndoAdd"/> class.
        /// </summary>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoAdd(System.Windows.FrameworkElement frameworkElement, Core.Component.Api.Design.IPeldevioDesignerHost designerHost)
            : base(Translation.UndoAdd, frameworkElement, designerHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoAdd"/> class.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="frameworkElements">The framework elements.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoAdd(string description, IList<System.Windows.FrameworkElement> frameworkElements, Core.Component.Api.Design.IPeldevioDesignerHost designerHost)
            : base (description, frameworkElements, designerHost)
        {
        }

        /// <summary>
        /// Undoes this instance.
        /// </summary>
        protected override void Undo()
        {
            // Undoing an add removes the elements again. Elements is resolved by name, so any
            // element already gone from the screen is skipped rather than failing.
            var screenDesigner = (IScreenRootDesigner)DesignerHost.RootDesigner;

            IScreenDesignerView view = DesignerHost.GetService<IScreenDesignerView>();
            // Nothing is registered for redo, so undoing an add cannot be redone from this unit.
            view.RemoveElements(Elements);

            // After removal the selection is reset through the root designer, so no removed
            // element stays selected.
            screenDesigner.SelectOneElement();
        }

        /// <summary>
        /// Registers the redo information.
        /// </summary>
        protected override void RegisterRedoInfo()
        {
        }
    }
}
