namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.DateTimeRoller
{
    using System;
    using System.Linq.Expressions;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Controls.DateTimeRoller;
    using Peldevio.ApplicationFramework.Resources.Texts;

    /// <summary>
    /// View Model for the DateTimeRoller setting group.
    /// </summary>
    public class SettingsViewModel : ContextualRibbonGroupViewModel
    {
        private bool isLoopScrollEnabled;
        private bool isOperatorInputDisabled;
        private DateTimeRollerFormat m_Format;

        /// <summary>
        /// Name of the stored property that the operator input option maps onto; the setter and
        /// UpdateContent below pass the same name as a literal.
        /// </summary>
        private const string IsEnabled = "IsEnabled";

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsViewModel"/> class.
        /// </summary>
        public SettingsViewModel()
        {
            this.Title = CommandTextsIde.DateTimeRollerTitle;
            this.LargeImage = new Uri("pack://application:,,,/Resources;component/Resources/DateTimeRollerGroup32x32.png");
        }

        /// <summary>
        /// Gets or sets a value indicating whether loop scrolling is enabled or not.
        /// </summary>
        public bool IsLoopScrollEnabled
        {
            get
            {
                return this.isLoopScrollEnabled;
            }

            set
            {
                if (this.isLoopScrollEnabled == value)
                {
                    return;
                }

                this.isLoopScrollEnabled = value;
                this.FirePropertyChanged(() => this.IsLoopScrollEnabled);

                // Written under the view model's own property name, so the control property must
                // share the name IsLoopScrollEnabled.
                this.UpdateValue(() => this.IsLoopScrollEnabled, this.isLoopScrollEnabled, CommandTextsIde.IsLoopScrollEnabled);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the operator input is disabled or not.
        /// </summary>
        public bool IsOperatorInputDisabled
        {
            get
            {
                return this.isOperatorInputDisabled;
            }

            set
            {
                if (this.isOperatorInputDisabled == value)
                {
                    return;
                }

                this.isOperatorInputDisabled = value;
                this.FirePropertyChanged(() => this.IsOperatorInputDisabled);

                // Inverted on the way out: disabling operator input stores IsEnabled as false, so
                // checking the box in the ribbon turns the control's input off.
                this.UpdateValue("IsEnabled", this.isOperatorInputDisabled == false, CommandTextsIde.DisableOperatorInputTooltipHeader);
            }
        }

        /// <summary>
        /// Gets or sets the output format for the date.
        /// </summary>
        public DateTimeRollerFormat Format
        {
            get
            {
                return m_Format;
            }

            set
            {
                if (m_Format == value)
                {
                    return;
                }

                m_Format = value;

                FirePropertyChanged(() => Format);
                UpdateValue(() => Format, m_Format, CommandTextsIde.DateTimeRollerFormat);
            }
        }

        /// <summary>
        /// Updates the view model data with data from the project.
        /// </summary>
        protected override void UpdateContent()
        {
            this.IsLoopScrollEnabled = this.GetValue(() => this.IsLoopScrollEnabled, true);

            // Inverted on the way in to match the setter; a missing value reads as enabled, so
            // operator input shows as not disabled.
            this.IsOperatorInputDisabled = this.GetValue("IsEnabled", true) == false;

            // Loaded last here; each assignment goes through its setter, which skips writing back
            // when the loaded value equals the current field.
            this.Format = this.GetValue(() => this.Format, DateTimeRollerFormat.Default);

            // The base update runs after the fields are set from the project.
            base.UpdateContent();
        }
    }
}
