/*
 * Edits a linear mapping between a bound data source and a WPF dependency property, shown in a
 * Windows Forms panel. The mapping can be entered either as four range values (start and end for
 * the data and for the property) or as the coefficients K and M, and the two radio buttons choose
 * which set is editable and which set is written into the binder's LinearConverter. Setting
 * DependencyProperty runs SetupControls, which creates the binder, fills the boxes from its
 * converter, sets which controls are enabled and attaches the validator. After that, each
 * validated edit is copied into the converter and marks the editor dirty. The _supressEvents flag
 * is shared so that filling the boxes from code is not treated as a user edit.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using Core.Api.Service;
using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;
using Peldevio.ApplicationFramework.Controls.Validators;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources;
using Peldevio.ApplicationFramework.Interop;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// Linear Dynamics editor.
    /// </summary>
    public class LinearDynamicsEditor : DynamicsEditorBase
    {
        #region Private fields

        private TextBoxValidator _textBoxValidator;
        /// <summary>
        /// While true, TextBoxValidator_Validated returns at once; only UpdateControls sets it, and
        /// its finally block clears it again.
        /// </summary>
        private bool _supressEvents;
        /// <summary>
        /// Lazily filled cache for the ObjectPropertyService getter; read it through that property
        /// rather than directly.
        /// </summary>
        private IObjectPropertyService _objectPropertyService;
        #endregion


        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.TextBox textBoxK;
        private System.Windows.Forms.Label labelK;
        private System.Windows.Forms.Label labelM;
        private System.Windows.Forms.Label labelCurPropVal;
        private System.Windows.Forms.TextBox textBoxM;
        private System.Windows.Forms.RadioButton radioButtonEquation;
        private System.Windows.Forms.RadioButton radioButtonMapping;
        private System.Windows.Forms.Label labelLowEUMeasurementUnit;
        private System.Windows.Forms.Label labelHighMeasurementUnit;
        private System.Windows.Forms.TextBox textBoxHighEU;
        private System.Windows.Forms.TextBox textBoxLowEU;
        private System.Windows.Forms.Label labelHighRange;
        private System.Windows.Forms.Label labelLowRange;
        private System.Windows.Forms.TextBox textBoxHighPropVal;
        private System.Windows.Forms.TextBox textBoxLowPropVal;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        #endregion

        #region Construction

        public LinearDynamicsEditor()
        {
            InitializeComponent();
            // UpdateDropDownWidth is inherited; it runs once here after the designer controls
            // exist.
            UpdateDropDownWidth();
        }

        #endregion Construction

        #region DynamicsEditorBase overrides

        /// <summary>
        /// Sets the <see cref="DependencyProperty"/> for the Dynamics Editor.
        /// </summary>
        /// <value>
        /// The <see cref="DependencyProperty"/> for the Dynamics Editor.
        /// </value>
        public override DependencyProperty DependencyProperty
        {
            // Only the setter is overridden, so every new property rebuilds the binder and reloads
            // all controls; the getter stays the base one.
            set
            {
                base.DependencyProperty = value;
                SetupControls();
            }
        }

        #endregion

        private IObjectPropertyService ObjectPropertyService
        {
            get
            {
                if (_objectPropertyService == null)
                {
                    // Resolved on first use and cached, so later reads skip the service container.
                    _objectPropertyService = ServiceContainerCF.GetService<IObjectPropertyService>();
                }
                return _objectPropertyService;
            }
        }


        #region Properties

        private LinearDynamicsBinder Binder
        {
            // A direct cast, so a DynamicsBinder of another type throws InvalidCastException here,
            // while a null binder passes through as null.
            get { return (LinearDynamicsBinder)DynamicsBinder; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Setup Dynamic Editor controls.
        /// </summary>
        public override void SetupControls()
        {
            // If the primary selection cannot take dynamics, the previous binder and control state
            // are left untouched.
            if (!PrimarySelectionSupportsDynamics())
                return;

            // The binder must exist before UpdateControls, which reads its LinearConverter and
            // HasDynamics.
            DynamicsBinder = CreateDynamicsBinder<LinearDynamicsBinder>(Element, DependencyProperty);

            UpdateControls();

            UpdateControlsEnabledState();

            SetupBindings();
        }

        /// <summary>
        /// Setup <see cref="Binder"/> for binding values with controls.
        /// </summary>
        private void SetupBindings()
        {
            // A new validator is built on each SetupControls call and checks the text as it
            // changes, requiring every registered box to hold a double.
            _textBoxValidator = new TextBoxValidator(UpdateSourceTrigger.PropertyChanged);

            _textBoxValidator.AddTextBox(textBoxM, ResourceStrings.LDyn_TextBoxNoInptMess, typeof(double));
            _textBoxValidator.AddTextBox(textBoxK, ResourceStrings.LDyn_TextBoxNoInptMess, typeof(double));
            _textBoxValidator.AddTextBox(textBoxHighPropVal, ResourceStrings.LDyn_TextBoxNoInptMess, typeof(double));
            _textBoxValidator.AddTextBox(textBoxLowPropVal, ResourceStrings.LDyn_TextBoxNoInptMess, typeof(double));

            // The handler is attached after the equation and property-range boxes are added and
            // before the two data-range boxes.
            _textBoxValidator.Validated += TextBoxValidator_Validated;

            _textBoxValidator.AddTextBox(textBoxHighEU, ResourceStrings.LDyn_TextBoxNoInptMess, typeof(double));
            _textBoxValidator.AddTextBox(textBoxLowEU, ResourceStrings.LDyn_TextBoxNoInptMess, typeof(double));
        }

        /// <summary>
        /// Update controls to reflect binder properties.
        /// </summary>
        private void UpdateControls()
        {
            // Kept outside the try so it is assigned before the display name lookup fills it.
            string elementType = string.Empty;

            // Suppresses the Validated handler while the boxes are written, so loading values
            // neither writes them back into the converter nor sets IsDirty.
            _supressEvents = true;

            try
            {
                // The "High" data box shows StartDataValue and the "Low" box shows EndDataValue;
                // UpdateDynamics reads them back in the same pairing.
                textBoxHighEU.Text = Binder.LinearConverter.StartDataValue.ToString("G");
                textBoxLowEU.Text = Binder.LinearConverter.EndDataValue.ToString("G");
                textBoxK.Text = Binder.LinearConverter.K.ToString("G");
                // The display name of the edited property goes into the data range label through
                // the LDyn_DataRangeLabel format string.
                elementType = ObjectPropertyService.GetDisplayName(Element, DependencyProperty.Name);
                labelX.Text = String.Format(ResourceStrings.LDyn_DataRangeLabel, elementType);
                textBoxM.Text = Binder.LinearConverter.M.ToString("G");
                textBoxHighPropVal.Text = Binder.LinearConverter.StartPropertyValue.ToString("G");
                textBoxLowPropVal.Text = Binder.LinearConverter.EndPropertyValue.ToString("G");

                // With dynamics present, the selector shows the binder's current source; otherwise
                // its selection is cleared.
                if (Binder.HasDynamics)
                {
                    DataSourceSelectorViewModel.SelectedBindingSourceDescription =
                        BindingSourceDescriptionViewModel.Create(this.DynamicsBinder.Source);
                }
                else
                {
                   DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
                }

                // labelM shows the short name of the selected data item, the same text the
                // drop-down handler writes.
                this.labelM.Text = ShortSelectedDataItem;
            }
            finally
            {
                _supressEvents = false;
            }
        }

        void TextBoxValidator_Validated(object sender, EventArgs e)
        {
            if (_supressEvents)
                return;

            // Copies whichever set of boxes the checked radio button makes active into the
            // converter before the editor is marked dirty.
            ToggleRangesAndEquationMapping();

            IsDirty = true;
        }

        /// <summary>
        /// Enables the controls of the Dynamics Editor depending on whether
        /// the dynamics are set in the object or not.
        /// </summary>
        private void UpdateControlsEnabledState()
        {
            // Without dynamics every range, equation and radio control is disabled, and the radio
            // buttons keep their current checked state.
            if (!Binder.HasDynamics)
            {
                ToggleRangesAndEquation(false);
                return;
            }

            // With dynamics the editor always resets to the equation radio button, which enables
            // the range boxes and disables K and M.
            SetRadioButtonEquationChecked(true);
            radioButtonEquation.Enabled = true;
            radioButtonMapping.Enabled = true;
        }

        /// <summary>
        /// Checks one of the radio buttons and enables the controls that belong to it.
        /// </summary>
        /// <param name="isChecked">
        /// 'true' checks the equation radio button and enables the range controls,
        /// 'false' checks the mapping radio button and enables the equation controls.
        /// </param>
        private void SetRadioButtonEquationChecked(bool isChecked)
        {
            // Both buttons are set explicitly instead of relying on radio-group behaviour, because
            // the programmatic change has to keep the enabled controls in step with the checked
            // button.
            radioButtonEquation.Checked = isChecked;
            radioButtonMapping.Checked = !isChecked;
            ToggleRanges(isChecked);
            ToggleEquation(!isChecked);
        }

        /// <summary>
        /// Toggles the range and Equation control of dynamic Editor
        /// </summary>
        /// <param name="enabled">True if controls are to be enable otherwise false</param>
        private void ToggleRangesAndEquation(bool enabled)
        {
            ToggleRanges(enabled);
            ToggleEquation(enabled);
            radioButtonEquation.Enabled = enabled;
            radioButtonMapping.Enabled = enabled;
        }

        /// <summary>
        /// Toggles the Equation controls of dynamic Editor
        /// </summary>
        /// <param name="enabled">True if controls are to be enable otherwise false</param>
        private void ToggleEquation(bool enabled)
        {
            labelM.Enabled = enabled;
            labelCurPropVal.Enabled = enabled;
            textBoxK.Enabled = enabled;
            labelX.Enabled = enabled;
            textBoxM.Enabled = enabled;
            labelK.Enabled = enabled;
        }

        /// <summary>
        /// Toggles the range controls of dynamic Editor
        /// </summary>
        /// <param name="enabled">True if controls are to be enable otherwise false</param>
        private void ToggleRanges(bool enabled)
        {
            labelHighRange.Enabled = enabled;
            textBoxHighPropVal.Enabled = enabled;
            labelLowRange.Enabled = enabled;
            textBoxLowPropVal.Enabled = enabled;
        }

        /// <summary>
        /// Updates the dynamics according to the checked radio button
        /// </summary>
        private void ToggleRangesAndEquationMapping()
        {
            // A checked equation button means the range boxes are active, so true selects
            // UpdateDynamics.
            ToggleRangesAndEquationMapping(radioButtonEquation.Checked);
        }

        /// <summary>
        /// Updates the dynamics from the range or the equation controls
        /// </summary>
        /// <param name="useRanges">
        /// True for updating from the range controls
        /// False for updating from the equation controls
        /// </param>
        private void ToggleRangesAndEquationMapping(bool useRanges)
        {
            // Nothing is written when no dynamics are set, so edits made before a source is chosen
            // never reach the converter.
            if (IsDynamicsSet)
            {
                if (useRanges)
                    UpdateDynamics();
                else
                    UpdateDynamicsWidget();
            }
        }

        /// <summary>
        ///  Updates the dynamics from the range controls.
        /// </summary>
        private void UpdateDynamics()
        {
            double startDataValue;
            double endDataValue;
            double startPropValue;
            double endPropValue;
            // All four boxes must parse as double, or none of the four converter values change.
            // For example "10", "0", "100", "0" set StartDataValue 10, EndDataValue 0,
            // StartPropertyValue 100, EndPropertyValue 0, while "10", "", "100", "0" leaves the
            // converter as it was. Parsing uses the current culture, matching the ToString("G")
            // used to fill the boxes.
            if (double.TryParse(textBoxHighEU.Text, out startDataValue))
            {
                if (double.TryParse(textBoxLowEU.Text, out endDataValue))
                {
                    if (double.TryParse(textBoxHighPropVal.Text, out startPropValue))
                    {
                        if (double.TryParse(textBoxLowPropVal.Text, out endPropValue))
                        {
                            Binder.LinearConverter.StartDataValue = startDataValue;
                            Binder.LinearConverter.EndDataValue = endDataValue;
                            Binder.LinearConverter.StartPropertyValue = startPropValue;
                            Binder.LinearConverter.EndPropertyValue = endPropValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the dynamics from the equation controls
        /// </summary>
        private void UpdateDynamicsWidget()
        {
            double x;
            double y;
            // K and M are written only as a pair; if either box fails to parse, both keep their
            // previous values.
            if (double.TryParse(textBoxK.Text, out x))
            {
                if (double.TryParse(textBoxM.Text, out y))
                {
                    Binder.LinearConverter.K = x;
                    Binder.LinearConverter.M = y;
                }
            }
        }

        protected override void BindingSourceDescriptionDropDownSelectionDone()
        {
            // Guards against a drop-down selection before SetupControls has created a binder, or
            // when the factory returned a binder that was not a LinearDynamicsBinder.
            if (Binder == null)
                return;

            labelM.Text = ShortSelectedDataItem;
            // The source is assigned before the boxes are pushed, so IsDynamicsSet and the
            // converter updates see the new source.
            Binder.Source = SelectedBindingSourceDescription;
            ToggleRangesAndEquationMapping();
            base.BindingSourceDescriptionDropDownSelectionDone();
            // Runs last so the enabled state reflects HasDynamics after the new source and the
            // base handling.
            UpdateControlsEnabledState();
        }

        protected override T CreateDynamicsBinder<T>(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
        {
            // The "as T" cast yields null if the factory's binder is not a T, which the Binder
            // null check then catches.
            return LinearDynamicsBinderFactory.GetDynamicsBinder(frameworkElement, dependencyProperty) as T;
        }

        /// <summary>
        /// Apply the dynamic to selected objects.
        /// </summary>
        protected override void SetDynamicsOnSelectedElements()
        {
            // Applies this binder's settings to the targets built from the currently selected
            // components; the base call runs only afterwards.
            DynamicsBinder.Apply(SetupSelectedTargets<LinearDynamicsBinder>(CommandFacade.Instance.SelectedComponents, DependencyProperty, true));
            base.SetDynamicsOnSelectedElements();
        }

        /// <summary>
        /// Remove the dynamic from the selected objects.
        /// </summary>
        protected override void RemoveDynamicsOnSelectedElements()
        {
            // Clears dynamics on targets built the same way as in SetDynamicsOnSelectedElements,
            // but with the last argument false.
            DynamicsBinder.Clear(SetupSelectedTargets<LinearDynamicsBinder>(CommandFacade.Instance.SelectedComponents, DependencyProperty, false));
            base.RemoveDynamicsOnSelectedElements();
        }

        #region Event handlers

        private void RadioButtonEquation_Click(object sender, EventArgs e)
        {
            // Commits the K and M boxes, the set active under mapping, before switching;
            // UpdateControls would otherwise overwrite any uncommitted text. It then reloads every
            // box from the converter.
            ToggleRangesAndEquationMapping(false);
            SetRadioButtonEquationChecked(true);
            UpdateControls();
        }

        private void RadioButtonMapping_Click(object sender, EventArgs e)
        {
            // Mirror of the equation click: commits the range boxes before enabling K and M and
            // reloading all boxes.
            ToggleRangesAndEquationMapping(true);
            SetRadioButtonEquationChecked(false);
            UpdateControls();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are released; base.Dispose always runs, whatever
            // the flag.
            if (disposing) // Release the Managed Resources.
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Methods

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinearDynamicsEditor));
            this.labelX = new System.Windows.Forms.Label();
            this.textBoxK = new System.Windows.Forms.TextBox();
            this.labelK = new System.Windows.Forms.Label();
            this.labelM = new System.Windows.Forms.Label();
            this.labelCurPropVal = new System.Windows.Forms.Label();
            this.textBoxM = new System.Windows.Forms.TextBox();
            this.radioButtonEquation = new System.Windows.Forms.RadioButton();
            this.radioButtonMapping = new System.Windows.Forms.RadioButton();
            this.labelLowEUMeasurementUnit = new System.Windows.Forms.Label();
            this.labelHighMeasurementUnit = new System.Windows.Forms.Label();
            this.textBoxHighEU = new System.Windows.Forms.TextBox();
            this.textBoxLowEU = new System.Windows.Forms.TextBox();
            this.labelHighRange = new System.Windows.Forms.Label();
            this.labelLowRange = new System.Windows.Forms.Label();
            this.textBoxHighPropVal = new System.Windows.Forms.TextBox();
            this.textBoxLowPropVal = new System.Windows.Forms.TextBox();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.SuspendLayout();
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.Name = "labelX";
            // 
            // textBoxK
            // 
            resources.ApplyResources(this.textBoxK, "textBoxK");
            this.textBoxK.Name = "textBoxK";
            // 
            // labelK
            // 
            resources.ApplyResources(this.labelK, "labelK");
            this.labelK.Name = "labelK";
            // 
            // labelM
            // 
            resources.ApplyResources(this.labelM, "labelM");
            this.labelM.Name = "labelM";
            // 
            // labelCurPropVal
            // 
            resources.ApplyResources(this.labelCurPropVal, "labelCurPropVal");
            this.labelCurPropVal.Name = "labelCurPropVal";
            // 
            // textBoxM
            // 
            resources.ApplyResources(this.textBoxM, "textBoxM");
            this.textBoxM.Name = "textBoxM";
            // 
            // radioButtonEquation
            // 
            resources.ApplyResources(this.radioButtonEquation, "radioButtonEquation");
            this.radioButtonEquation.Checked = true;
            this.radioButtonEquation.Name = "radioButtonEquation";
            this.radioButtonEquation.TabStop = true;
            this.radioButtonEquation.UseVisualStyleBackColor = true;
            this.radioButtonEquation.Click += new System.EventHandler(this.RadioButtonEquation_Click);
            // 
            // radioButtonMapping
            // 
            resources.ApplyResources(this.radioButtonMapping, "radioButtonMapping");
            this.radioButtonMapping.Name = "radioButtonMapping";
            this.radioButtonMapping.UseVisualStyleBackColor = true;
            this.radioButtonMapping.Click += new System.EventHandler(this.RadioButtonMapping_Click);
            // 
            // labelLowEUMeasurementUnit
            // 
            resources.ApplyResources(this.labelLowEUMeasurementUnit, "labelLowEUMeasurementUnit");
            this.labelLowEUMeasurementUnit.Name = "labelLowEUMeasurementUnit";
            // 
            // labelHighMeasurementUnit
            // 
            resources.ApplyResources(this.labelHighMeasurementUnit, "labelHighMeasurementUnit");
            this.labelHighMeasurementUnit.Name = "labelHighMeasurementUnit";
            // 
            // textBoxHighEU
            // 
            resources.ApplyResources(this.textBoxHighEU, "textBoxHighEU");
            this.textBoxHighEU.Name = "textBoxHighEU";
            // 
            // textBoxLowEU
            // 
            resources.ApplyResources(this.textBoxLowEU, "textBoxLowEU");
            this.textBoxLowEU.Name = "textBoxLowEU";
            // 
            // labelHighRange
            // 
            resources.ApplyResources(this.labelHighRange, "labelHighRange");
            this.labelHighRange.Name = "labelHighRange";
            // 
            // labelLowRange
            // 
            resources.ApplyResources(this.labelLowRange, "labelLowRange");
            this.labelLowRange.Name = "labelLowRange";
            // 
            // textBoxHighPropVal
            // 
            resources.ApplyResources(this.textBoxHighPropVal, "textBoxHighPropVal");
            this.textBoxHighPropVal.Name = "textBoxHighPropVal";
            // 
            // textBoxLowPropVal
            // 
            resources.ApplyResources(this.textBoxLowPropVal, "textBoxLowPropVal");
            this.textBoxLowPropVal.Name = "textBoxLowPropVal";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            // 
            // LinearDynamicsEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxLowPropVal);
            this.Controls.Add(this.textBoxLowEU);
            this.Controls.Add(this.textBoxHighPropVal);
            this.Controls.Add(this.textBoxHighEU);
            this.Controls.Add(this.labelLowRange);
            this.Controls.Add(this.labelHighMeasurementUnit);
            this.Controls.Add(this.labelHighRange);
            this.Controls.Add(this.labelLowEUMeasurementUnit);
            this.Controls.Add(this.radioButtonMapping);
            this.Controls.Add(this.radioButtonEquation);
            this.Controls.Add(this.textBoxM);
            this.Controls.Add(this.labelCurPropVal);
            this.Controls.Add(this.labelM);
            this.Controls.Add(this.labelK);
            this.Controls.Add(this.textBoxK);
            this.Controls.Add(this.labelX);
            this.Name = "LinearDynamicsEditor";
            this.Controls.SetChildIndex(this.labelX, 0);
            this.Controls.SetChildIndex(this.textBoxK, 0);
            this.Controls.SetChildIndex(this.labelK, 0);
            this.Controls.SetChildIndex(this.labelM, 0);
            this.Controls.SetChildIndex(this.labelCurPropVal, 0);
            this.Controls.SetChildIndex(this.textBoxM, 0);
            this.Controls.SetChildIndex(this.radioButtonEquation, 0);
            this.Controls.SetChildIndex(this.radioButtonMapping, 0);
            this.Controls.SetChildIndex(this.labelLowEUMeasurementUnit, 0);
            this.Controls.SetChildIndex(this.labelHighRange, 0);
            this.Controls.SetChildIndex(this.labelHighMeasurementUnit, 0);
            this.Controls.SetChildIndex(this.labelLowRange, 0);
            this.Controls.SetChildIndex(this.textBoxHighEU, 0);
            this.Controls.SetChildIndex(this.textBoxHighPropVal, 0);
            this.Controls.SetChildIndex(this.textBoxLowEU, 0);
            this.Controls.SetChildIndex(this.textBoxLowPropVal, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Forms Designer generated code

    }

}
