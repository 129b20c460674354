/*
 * Follows the same name-based pattern as the security-groups unit, for the visibility mode used
 * when access is denied. The redo unit takes a snapshot of the element's current mode through
 * SecurityProperties, and undo writes the stored mode back. Screens get no special case here, so
 * every element goes through the attached value.
 */
using System.Windows;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class SecurityVisibilityUndoUnit : ElementUndoUnit
    {
        private readonly VisibilityModes visibilityModes;

        public SecurityVisibilityUndoUnit(FrameworkElement element, VisibilityModes visibilityModes)
            : base(element, TextsIde.SecurityVisibilityUndoText)
        {
            this.visibilityModes = visibilityModes;
        }

        public VisibilityModes VisibilityModes
        {
            get { return this.visibilityModes; }
        }

        protected override IUndoUnit CreateRedoUnit()
        {
            var element = this.GetFrameworkElement();
            if (element == null)
            {
                // A null redo unit results when no element with the stored name exists any more.
                return null;
            }

            var undoVisibilityModes = SecurityProperties.GetVisibilityOnAccessDenied(element);
            return new SecurityVisibilityUndoUnit(element, undoVisibilityModes);
        }

        protected override void DoUndo()
        {
            var element = this.GetFrameworkElement();
            if (element == null)
            {
                return;
            }

            SecurityProperties.SetVisibilityOnAccessDenied(element, this.VisibilityModes);
        }
    }
}
