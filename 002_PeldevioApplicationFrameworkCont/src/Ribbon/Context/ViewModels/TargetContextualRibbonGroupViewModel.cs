using System.Collections;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    /// <summary>
    /// Contextual tab group view model that support target selection
    /// </summary>
    public abstract class TargetContextualRibbonGroupViewModel : ContextualRibbonGroupViewModel
    {
        private object primaryTarget;
        /// <summary>
        /// The primary selection object.
        /// </summary>
        public object PrimaryTarget
        {
            get { return this.primaryTarget; }
            set { base.SetAndFirePropertyChanged(() => this.PrimaryTarget, ref this.primaryTarget, value); }
        }

        private ICollection targets;
        /// <summary>
        /// The collection of objects that are currently selected.
        /// </summary>
        public ICollection Targets
        {
            get { return this.targets; }
            set { base.SetAndFirePropertyChanged(() => this.Targets, ref this.targets, value); }
        }

        /// <summary>
        /// Base content update runs first; SelectedComponents and PrimarySelection are then copied
        /// so bound views receive change notifications.
        /// </summary>
        protected override void UpdateContent()
        {
            base.UpdateContent();

            this.Targets = SelectedComponents;
            this.PrimaryTarget = PrimarySelection;
        }
    }
}
