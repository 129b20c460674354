namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.TagMonitor
{
    using System;
    using System.Linq.Expressions;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;

    /// <summary>
    /// ViewModel for the group in the ribbon.
    /// </summary>
    public class ButtonsViewModel : ContextualRibbonGroupViewModel
    {
        /// <summary>
        /// Each field mirrors one property of the selected tag monitor and is refreshed from it in
        /// UpdateContent.
        /// </summary>
        private Position buttonPosition;
        private bool deleteSelectedButtonIsVisible;
        private bool addButtonIsVisible;
        private bool clearButtonIsVisible;

        /// <summary>
        /// Initializes a new instance of the <see cref="ButtonsViewModel"/> class.
        /// </summary>
        public ButtonsViewModel()
        {
            this.Title = CommandTextsIde.ButtonsGroupTitle;
            this.LargeImage = new Uri("pack://application:,,,/Resources;component/Resources/Buttons32x32.png");
            this.FontIcon = "\xEBD4";
        }

        /// <summary>
        /// Gets or sets the position of the buttons on the control.
        /// </summary>
        public Position ButtonPosition
        {
            get
            {
                return this.buttonPosition;
            }

            set
            {
                if (this.buttonPosition == value)
                {
                    return;
                }

                this.buttonPosition = value;
                this.FirePropertyChanged(() => this.ButtonPosition);

                // The property name from the expression is the key on the control, so it must
                // match the control's ButtonPosition property.
                this.UpdateValue(() => this.ButtonPosition, value, CommandTextsIde.Position);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the "Delete selected" button is visible.
        /// </summary>
        public bool DeleteSelectedButtonIsVisible
        {
            get
            {
                return this.deleteSelectedButtonIsVisible;
            }

            set
            {
                if (this.deleteSelectedButtonIsVisible == value)
                {
                    return;
                }

                this.deleteSelectedButtonIsVisible = value;
                this.FirePropertyChanged(() => this.DeleteSelectedButtonIsVisible);

                // Writes the new visibility to the selected control with the undo text for the
                // Delete selected button.
                this.UpdateValue(() => this.DeleteSelectedButtonIsVisible, value, CommandTextsIde.DeleteSelected);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the "Add" button is visible.
        /// </summary>
        public bool AddButtonIsVisible
        {
            get
            {
                return this.addButtonIsVisible;
            }

            set
            {
                if (this.addButtonIsVisible == value)
                {
                    return;
                }

                this.addButtonIsVisible = value;
                this.FirePropertyChanged(() => this.AddButtonIsVisible);

                this.UpdateValue(() => this.AddButtonIsVisible, value, CommandTextsIde.Add);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the "Clear" button is visible.
        /// </summary>
        public bool ClearButtonIsVisible
        {
            get
            {
                return this.clearButtonIsVisible;
            }

            set
            {
                if (this.clearButtonIsVisible == value)
                {
                    return;
                }

                this.clearButtonIsVisible = value;
                this.FirePropertyChanged(() => this.ClearButtonIsVisible);

                this.UpdateValue(() => this.ClearButtonIsVisible, value, CommandTextsIde.Clear);
            }
        }

        /// <summary>
        /// Updates the view model data with data from the project.
        /// </summary>
        protected override void UpdateContent()
        {
            // Buttons sit at the bottom when the control has no stored position.
            this.ButtonPosition = this.GetValue(() => this.ButtonPosition, Position.Bottom);

            // All three buttons count as visible unless the control stores otherwise. Each setter
            // returns early when nothing changed, so loading values that match the fields writes
            // nothing back and adds no undo entry.
            this.AddButtonIsVisible = this.GetValue(() => this.AddButtonIsVisible, true);
            this.ClearButtonIsVisible = this.GetValue(() => this.ClearButtonIsVisible, true);
            this.DeleteSelectedButtonIsVisible = this.GetValue(() => this.DeleteSelectedButtonIsVisible, true);

            // The base update runs after this group's own values are loaded.
            base.UpdateContent();
        }
    }
}
