using System.Windows;
using Core.Component.Api.Design;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Undo.UndoUnitBase" />
    public class UndoGroup : UndoUnitBase
    {
        /// <summary>
        /// The group name
        /// </summary>
        private readonly string groupName;

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoGroup"/> class.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoGroup(Group group, IPeldevioDesignerHost designerHost)
            : base(Translation.UndoGroup, designerHost)
        {
            // Only the name is kept, so undo finds the group again even if the instance was
            // recreated.
            this.groupName = group.Name;
        }

        /// <summary>
        /// Triggers the undo operation- this method is called by the parent undo unit.
        /// </summary>
        protected override void Undo()
        {
            base.Undo();

            var rootDesigner = (IScreenRootDesigner)this.DesignerHost.RootDesigner;
            // If the group no longer exists, undo does nothing.
            var group = rootDesigner.FindElementByName(this.groupName);

            if (group != null)
            {
                // Select the group.
                rootDesigner.ClearSelection();
                // Ungroup works on the current selection, so the group must be the only selected
                // element first.
                rootDesigner.Select(group);

                // Ungroup
                var editor = this.DesignerHost.GetService<IScreenEditorCommands>();
                // Without the editor command service the group remains and the selection change
                // above still applies.
                if (editor != null)
                {
                    editor.Ungroup();
                }
            }
        }
    }
}
