using System.Windows;
using Peldevio.ApplicationFramework.Resources.Properties;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric
{
    /// <summary>
    /// A view model class to show and modify validation settings of a ApplicationFramework.AnalogNumeric control.
    /// </summary>
    public class ValidationViewModel : ContextualRibbonGroupViewModel
    {
        #region Private Fields

        private bool validateValueOnInput;
        private bool validateValueOnDisplay;
        private double maxValue;
        private double minValue;
        private bool isMinMaxAllowed;

        #endregion

        #region Constructor

        /// <summary>
        /// Instantiates a new instance of the ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric.ValidationViewModel
        /// view model class and initializes members using default values.
        /// </summary>
        public ValidationViewModel()
        {
            this.Title = CommandTextsIde.ValidationGroupTitle;
            this.LargeImage = new System.Uri(Icons.Condition_scaling);
            this.FontIcon = Icons.RibbonMetadataAnalogNumericErrorChecking;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a  System.Boolean value of the property ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric.ValidationViewModel.ValidateValueOnInput.
        /// </summary>
        public bool ValidateValueOnInput
        {
            get => this.validateValueOnInput;

            set
            {
                // The equality check stops a refresh from UpdateContent writing the same value
                // back through UpdateValue and raising a needless change.
                if (this.validateValueOnInput == value)
                    return;

                this.validateValueOnInput = value;
                // The text passed with the value is the label for this change, so the input and
                // display options each get their own.
                this.UpdateValue(AnalogNumericFX.ValidateValueOnInputProperty.Name, value, CommandTextsIde.ValidationOnInput);
                this.FirePropertyChanged(() => this.ValidateValueOnInput);
                // Runs after the field is stored, so the limits state is computed from the new
                // value rather than the old one.
                this.UpdateDependentState();
            }
        }

        /// <summary>
        /// Gets or sets a  System.Boolean value of the property ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric.ValidationViewModel.ValidateValueOnDisplay.
        /// </summary>
        public bool ValidateValueOnDisplay
        {
            get => this.validateValueOnDisplay;
            set
            {
                if (this.validateValueOnDisplay == value)
                    return;

                this.validateValueOnDisplay = value;
                this.UpdateValue(AnalogNumericFX.ValidateValueOnDisplayProperty.Name, value, CommandTextsIde.ValidationOnDisplay);
                this.FirePropertyChanged(() => this.ValidateValueOnDisplay);
                this.UpdateDependentState();
            }
        }

        /// <summary>
        /// Gets or sets a double value of the property ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric.ValidationViewModel.MaxValue.
        /// </summary>
        public double MaxValue
        {
            get => this.maxValue;
            set
            {
                // Doubles are compared exactly; NaN never equals itself, so assigning NaN always
                // passes this check and writes again.
                if (this.maxValue == value)
                    return;

                this.maxValue = value;
                this.UpdateValue(AnalogNumericFX.MaxValueProperty.Name, value, CommandTextsIde.ValidationUpperLimit);
                this.FirePropertyChanged(() => this.MaxValue);
            }
        }

        /// <summary>
        /// Gets or sets a double value of the property ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric.ValidationViewModel.MinValue.
        /// </summary>
        public double MinValue
        {
            get => this.minValue;
            set
            {
                if (this.minValue == value)
                    return;

                this.minValue = value;
                this.UpdateValue(AnalogNumericFX.MinValueProperty.Name, value, CommandTextsIde.ValidationLowerLimit);
                this.FirePropertyChanged(() => this.MinValue);
            }
        }

        /// <summary>
        /// Gets or sets a  System.Boolean value of the property ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric.ValidationViewModel.IsMinMaxAllowed.
        /// </summary>
        public bool IsMinMaxAllowed
        {
            get => this.isMinMaxAllowed;

            set
            {
                if (this.isMinMaxAllowed == value)
                    return;

                this.isMinMaxAllowed = value;
                this.FirePropertyChanged(() => this.IsMinMaxAllowed);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Updates the Properties shown in the RibbonGroup within the complete Application Framework environment.
        /// </summary>
        protected override void UpdateContent()
        {
            // Properties are set through their setters, so each refresh also updates
            // IsMinMaxAllowed and raises change notifications for values that differ.
            this.ValidateValueOnInput = this.GetValue<bool>(AnalogNumericFX.ValidateValueOnInputProperty.Name, defaultValue: false);
            this.ValidateValueOnDisplay = this.GetValue<bool>(AnalogNumericFX.ValidateValueOnDisplayProperty.Name, defaultValue: false);
            // No default is given for the limits, so a missing value falls back to whatever
            // GetValue uses when none is passed.
            this.MaxValue = this.GetValue<double>(AnalogNumericFX.MaxValueProperty.Name);
            this.MinValue = this.GetValue<double>(AnalogNumericFX.MinValueProperty.Name);

            // The base refresh runs last, after this group's values are loaded.
            base.UpdateContent();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Updates the state of the view model members depending on the state of others.
        /// </summary>
        private void UpdateDependentState()
        {
            // The limits stay enabled while either kind of checking is on; turning both off
            // disables them without clearing MaxValue or MinValue.
            this.IsMinMaxAllowed = this.ValidateValueOnInput || this.ValidateValueOnDisplay;
        }

        #endregion Private Methods
    }
}
