using System.Windows;
using Core.Component.Api.Design;
using log4net;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// This undo Unit stores the previous Xaml and restores it by an undo action.
    /// </summary>
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Undo.UndoUnitBase" />
    public class UndoEditXaml : UndoUnitBase
    {
        /// <summary>
        /// The screen designer view
        /// </summary>
        private readonly IScreenDesignerView view;
        /// <summary>
        /// The previous xaml
        /// </summary>
        private readonly string previousXaml;

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoEditXaml"/> class.
        /// </summary>
        /// <param name="designerHost">The designer host.</param>
        public UndoEditXaml(IPeldevioDesignerHost designerHost)
            : base(Translation.UndoEditXaml, designerHost)
        {
            // The cast assumes the root designer is a screen root designer; any other designer
            // throws InvalidCastException here.
            IScreenRootDesigner screenRootdesigner = (IScreenRootDesigner)designerHost.RootDesigner;

            view = screenRootdesigner.DefaultView;
            // Captures the full markup before the edit, so the unit must be created before the new
            // markup is applied.
            this.previousXaml = view.Xaml;
        }

        /// <summary>
        /// Triggers the undo operation- this method is called by the parent undo unit.
        /// </summary>
        protected override void Undo()
        {
            base.Undo();
            // Undo replaces the whole markup instead of reversing single changes. Nothing is
            // registered for redo here.
            this.view.Xaml = this.previousXaml;
        }
    }
}
