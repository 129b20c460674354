/*
 * Records the security groups of one element so they can be put back: the redo unit reads the
 * element's current groups, and undo writes the stored ones. A screen uses its own SecurityGroups
 * property, and any other element uses the required-groups attached value from SecurityProperties.
 * Both methods make the same choice, so reads and writes reach the same place.
 */
using System.Windows;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class SecurityGroupsUndoUnit : ElementUndoUnit
    {
        /// <summary>
        /// This is the value that undo restores; the caller supplies it, and the constructor does
        /// not read it from the element.
        /// </summary>
        private readonly SecurityGroups securityGroups;

        public SecurityGroupsUndoUnit(FrameworkElement element, SecurityGroups securityGroups)
            : base(element, TextsIde.SecurityGroupsUndoText)
        {
            this.securityGroups = securityGroups;
        }

        public SecurityGroups SecurityGroups
        {
            get { return this.securityGroups; }
        }

        protected override IUndoUnit CreateRedoUnit()
        {
            var element = this.GetFrameworkElement();
            if (element == null)
            {
                // When the element can no longer be found by name, no redo unit is produced.
                return null;
            }

            var undoSecurityGroups = element is IScreen
                ? ((IScreen)element).SecurityGroups
                : SecurityProperties.GetSecurityGroupsRequired(element);
            return new SecurityGroupsUndoUnit(element, undoSecurityGroups);
        }

        protected override void DoUndo()
        {
            var element = this.GetFrameworkElement();
            if (element == null)
            {
                return;
            }

            // A screen keeps its groups in its own property, not in the attached property.
            if (element is IScreen)
                ((IScreen)element).SecurityGroups = this.SecurityGroups;
            else
                SecurityProperties.SetSecurityGroupsRequired(element, this.SecurityGroups);
        }
    }
}
