/*
 * A dialog that sets up two linked linear dynamics, one on a primary dependency property and one
 * on a secondary property of the same element. Each property gets its own LinearDynamicsBinder and
 * its own data source selector. The first selector comes from the base class; the second is a WPF
 * selector hosted in WinForms. When the primary property is Canvas.LeftProperty or
 * FrameworkElement.WidthProperty, a move or resize adorner is started. Dragging that adorner
 * writes both end property values into the binders and the text boxes. Edits that pass validation
 * flow back into the binders and the adorner, and closing with OK commits or removes both bindings
 * in one BeginBind/EndBind bracket.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
using Peldevio.ApplicationFramework.Controls.Validators;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Controls.Api.Bindings.DataSources;
using DevComponents.DotNetBar;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    // Inside the namespace, so it wins over Peldevio.ApplicationFramework.Controls.TextBox.
    using TextBox = System.Windows.Forms.TextBox;

    /// <summary>
    /// Provides access to MultiLinear control required for dynamics
    /// </summary>
    public class MultiLinearDynamicsEditor : DynamicsEditorBase
    {
        private const int minimumWidth = 30;
        private readonly IDataCommandFacade dataCommandFacade;
        /// <summary>
        /// View model for the secondary selector, created in the constructor with
        /// GetSecondaryPropertyName so it can name the secondary target property.
        /// </summary>
        private readonly NonCommittingDataSourceSelectorViewModel secondaryDataSourceSelectorViewModel;
        /// <summary>
        /// Watches the secondary view model's ExpressionName so
        /// SecondarySelectorSelectedValueChanged can push the change into the secondary binder.
        /// </summary>
        private readonly PropertyObserver<NonCommittingDataSourceSelectorViewModel> secondaryDataSourceSelectorViewModelPropertyObserver;
        private TextBoxValidator textBoxValidator;
        /// <summary>
        /// Stays null unless the primary property is Canvas.LeftProperty or WidthProperty, so every
        /// use is a type test or a null check.
        /// </summary>
        private IDynamicsAdorner dynamicsAdorner;
        private LinearDynamicsBinder secondaryDynamicsBinder;
        /// <summary>
        /// Backing field for SecondaryDependencyProperty; the setter also refreshes the secondary
        /// view model's targets.
        /// </summary>
        private DependencyProperty secondaryDependencyProperty;

        private IContainer components;
        private SuperTooltip superTooltip;
        private ElementHost DataSourceSelectorHost;
        private System.Windows.Forms.GroupBox leftGroupBox;
        private TextBox endProperty;
        private TextBox startProperty;
        private System.Windows.Forms.Label endLeftLabel;
        private System.Windows.Forms.Label startLeftLabel;
        private TextBox linearStopValue;
        private TextBox linearStartValue;
        private System.Windows.Forms.Label endValueLabel;
        private System.Windows.Forms.Label startValueLabel;
        private System.Windows.Forms.GroupBox topGroupBox;
        private TextBox endSecondaryDataValue;
        private TextBox startSecondaryDataValue;
        private System.Windows.Forms.Label endSecondaryValueLabel;
        private System.Windows.Forms.Label startSecondaryValueLabel;
        private TextBox endSecondaryProperty;
        private TextBox startSecondaryProperty;
        private System.Windows.Forms.Label endTopLabel;
        private System.Windows.Forms.Label startTopLabel;

        /// <summary>
        /// Initializes a new MultiLinearDynamicsEditor
        /// </summary>
        public MultiLinearDynamicsEditor()
        {
            InitializeComponent();
            // The secondary view model must exist before InitializeWithDependencyProperties runs,
            // because that method and the SecondaryDependencyProperty setter both call into it.
            secondaryDataSourceSelectorViewModel = new NonCommittingDataSourceSelectorViewModel(new ActiveDesignerDataSourcesObserver(), GetSecondaryPropertyName);
            var dataSourceSelector = new DataSourceSelector();

            dataSourceSelector.DataContext = secondaryDataSourceSelectorViewModel;
            secondaryDataSourceSelectorViewModelPropertyObserver =
                new PropertyObserver<NonCommittingDataSourceSelectorViewModel>(secondaryDataSourceSelectorViewModel);
            // When ExpressionName changes, SecondarySelectorSelectedValueChanged runs, which
            // copies the name into the secondary binder and marks the dialog dirty.
            secondaryDataSourceSelectorViewModelPropertyObserver.RegisterHandler(
                viewModel => viewModel.ExpressionName, SecondarySelectorSelectedValueChanged);
            DynamicsEditorBase.SetupBindings(dataSourceSelector);
            DataSourceSelectorHost.BackColorTransparent = true;
            DataSourceSelectorHost.Child = dataSourceSelector;

            // Focus loss on the secondary selector may copy its source into the primary selector;
            // see SecondaryDataSourceSelectorOnFocusChanged.
            dataSourceSelector.FocusChanged += SecondaryDataSourceSelectorOnFocusChanged;
            UpdateDropDownWidth();
            dataSourceSelector.DisplayMemberPath = nameof(BindingSourceDescription.DisplayName);
            UpdateZOrder();

            dataCommandFacade = ServiceContainerCF.GetService<IDataCommandFacade>();
        }

        /// <summary>
        /// Initializes a new MultiLinearDynamicsEditor
        /// </summary>
        /// <param name="dependencyProperty">The DependencyProperty to set dynamics on or null</param>
        /// <param name="secondaryDependencyProperty">The secondary DependencyProperty</param>
        public MultiLinearDynamicsEditor(DependencyProperty dependencyProperty, DependencyProperty secondaryDependencyProperty)
            : this()
        {
            // The parameterless constructor has already built the controls and the view models
            // that this call fills in.
            InitializeWithDependencyProperties(dependencyProperty, secondaryDependencyProperty);
        }

        /// <summary>
        /// Allows a DependencyProperty passed in constructor of another class 
        /// </summary>
        /// <param name="dependencyProperty">The DependencyProperty to set dynamics on or null</param>
        /// <param name="secondaryDependencyProperty">The secondary DependencyProperty</param>
        public void InitializeWithDependencyProperties(DependencyProperty dependencyProperty, DependencyProperty secondaryDependencyProperty)
        {
            // The primary property is set first because the adorner choice and binder creation
            // below both test it.
            DependencyProperty = dependencyProperty;
            startLeftLabel.Text = TextsIde.StartLeft;
            endLeftLabel.Text = TextsIde.EndLeft;
            leftGroupBox.Text = TextsIde.Left;

            startTopLabel.Text = TextsIde.StartTop;
            endTopLabel.Text = TextsIde.EndTop;
            topGroupBox.Text = TextsIde.Top;

            // The setter refreshes the secondary view model's targets, so Element and the selected
            // components must already be usable at this point.
            SecondaryDependencyProperty = secondaryDependencyProperty;
            secondaryDataSourceSelectorViewModel.UpdateTargets(CommandFacade.Instance.SelectedComponents, Element);
            secondaryDataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
            // The secondary binder setter further down writes its own ExpressionName over this
            // value.
            secondaryDataSourceSelectorViewModel.ExpressionName = new ExpressionHelper().GetExpressionName(Element, secondaryDependencyProperty);
            DataSourceSelectorViewModel.UpdateTargets(CommandFacade.Instance.SelectedComponents, Element);
            DataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();

            // Left/top labels are the default; a width primary switches them to width/height
            // labels and starts a resize adorner instead of a move adorner. Any other property
            // gets no adorner.
            if (DependencyProperty == Canvas.LeftProperty)
            {
                dynamicsAdorner = CommandFacade.Instance.ActiveDynamicsService.BeginDynamics<IMoveDynamicsAdorner>();
                Text = TextsIde.MultiLinearDynamicsEditorMoveText;
            }
            else if (DependencyProperty == FrameworkElement.WidthProperty)
            {
                dynamicsAdorner = CommandFacade.Instance.ActiveDynamicsService.BeginDynamics<IResizeDynamicsAdorner>();
                Text = TextsIde.MultiLinearDynamicsEditorSizeText;
                startLeftLabel.Text = TextsIde.StartWidth;
                endLeftLabel.Text = TextsIde.EndWidth;
                leftGroupBox.Text = TextsIde.Width;

                startTopLabel.Text = TextsIde.StartHeight;
                endTopLabel.Text = TextsIde.EndHeight;
                topGroupBox.Text = TextsIde.Height;
            }

            if (dynamicsAdorner != null)
            {
                // From here on, dragging the adorner updates both end property values through
                // OnDynamicsAdornerChanged.
                dynamicsAdorner.Changed += OnDynamicsAdornerChanged;
            }

            // Both binders must exist before SetupControls, because UpdateControls reads their
            // converters.
            DynamicsBinder = CreateDynamicsBinder<LinearDynamicsBinder>(Element,
                DependencyProperty);
            secondaryBinder = CreateDynamicsBinder<LinearDynamicsBinder>(Element,
                SecondaryDependencyProperty);

            // When neither property has dynamics yet, both end property values are pushed 100
            // above their current value, so a new range is not empty. For example, an end value of
            // 20 becomes 120.
            if (!DynamicsBindertest.HasDynamics && !secondaryDynamicsBinder.HasDynamics)
            {
                DynamicsBindertest.LinearConverter.EndPropertyValue += 100;
                secondaryDynamicsBinder.LinearConverter.EndPropertyValue += 100;
            }

            // SetupControls fills the text boxes from the converters adjusted above.
            SetupControls();
        }

        /// <summary>
        /// Determines which control is using dynamics
        /// </summary>
        public bool IsDynamicsSetOnSecondary => !(secondaryDataSourceSelectorViewModel.SelectedIBindingSourceDescription is NullBindingSourceDescription);

        /// <summary>
        /// Gets or sets the secondary DependencyProperty
        /// </summary>
        public virtual DependencyProperty SecondaryDependencyProperty
        {
            get { return secondaryDependencyProperty; }
            set
            {
                secondaryDependencyProperty = value;
                secondaryDataSourceSelectorViewModel.UpdateTargets(CommandFacade.Instance.SelectedComponents, Element);
                secondaryDataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
            }
        }

        /// <summary>
        /// Casts the base class binder. A binder of a different type would throw
        /// InvalidCastException here.
        /// </summary>
        private LinearDynamicsBinder DynamicsBindertest => (LinearDynamicsBinder)DynamicsBinder;

        /// <summary>
        /// Setting this also copies the binder's ExpressionName into the secondary view model, so
        /// the selector shows the binding that already exists.
        /// </summary>
        private LinearDynamicsBinder secondaryBinder
        {
            get { return secondaryDynamicsBinder; }
            set
            {
                secondaryDynamicsBinder = value;
                secondaryDataSourceSelectorViewModel.ExpressionName = secondaryDynamicsBinder.ExpressionName;
            }
        }

        /// <summary>
        /// Called when the focus of the secondary data source selector changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void SecondaryDataSourceSelectorOnFocusChanged(object sender, EventArgs eventArgs)
        {
            // Acts only when focus leaves the selector.
            if (!((DataSourceSelector)sender).ControlHasFocus)
            {
                // A null selection leaves the typed text without meaning, so the text is cleared
                // and nothing is copied to the other selector.
                if (secondaryDataSourceSelectorViewModel.SelectedBindingSourceDescription == null)
                {
                    secondaryDataSourceSelectorViewModel.Text = string.Empty;
                    return;
                }
                // If the primary selector has no source, the secondary choice is copied into it,
                // so both properties default to the same data source.
                if (DataSourceSelectorViewModel.SelectedIBindingSourceDescription is NullBindingSourceDescription)
                {
                    DataSourceSelectorViewModel.SelectedBindingSourceDescription = secondaryDataSourceSelectorViewModel.SelectedBindingSourceDescription;
                }
            }
        }

        /// <summary>
        /// Called when the focus of the data source selector changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void DataSourceSelectorOnFocusChanged(object sender, EventArgs eventArgs)
        {
            // Mirror of SecondaryDataSourceSelectorOnFocusChanged. A valid primary choice fills an
            // empty secondary selector.
            if (!((DataSourceSelector)sender).ControlHasFocus)
            {
                if (DataSourceSelectorViewModel.SelectedBindingSourceDescription == null)
                {
                    DataSourceSelectorViewModel.Text = string.Empty;
                    return;
                }
                if (secondaryDataSourceSelectorViewModel.SelectedIBindingSourceDescription is NullBindingSourceDescription)
                {
                    secondaryDataSourceSelectorViewModel.SelectedBindingSourceDescription = DataSourceSelectorViewModel.SelectedBindingSourceDescription;
                }
            }
        }

        /// <summary>
        /// Sets up the controls of the dialog
        /// </summary> 
        public override void SetupControls()
        {
            // If the selection does not support dynamics, the method stops before creating the
            // validator or hooking keys; FinalizeClose null-checks the validator for this case.
            if (!PrimarySelectionSupportsDynamics())
            {
                return;
            }
            UpdateControls();

            // With the Explicit trigger, Validated drives OnValidatorValidated, which parses all
            // boxes through ApplyDialogSettings.
            textBoxValidator = new TextBoxValidator(UpdateSourceTrigger.Explicit);
            // Six boxes are checked as doubles. The two start property boxes are not registered
            // and are not read back in ApplyDialogSettings.
            textBoxValidator.AddTextBox(linearStopValue, LanguageResources.VariableMaximum, typeof(double), null, false);
            textBoxValidator.AddTextBox(linearStartValue, LanguageResources.VariableMinimum, typeof(double), null, false);
            textBoxValidator.AddTextBox(endSecondaryDataValue, LanguageResources.LinearInputVariableText, typeof(double), null, false);
            textBoxValidator.AddTextBox(endProperty, LanguageResources.LinearOutputVariableLabel, typeof(double), null, false);
            textBoxValidator.AddTextBox(startSecondaryDataValue, LanguageResources.LinearInputVariableText, typeof(double), null, false);
            textBoxValidator.AddTextBox(endSecondaryProperty, LanguageResources.LinearOutputVariableLabel, typeof(double), null, false);
            textBoxValidator.Validated += OnValidatorValidated;

            // Only the two end property boxes get the key handler, because those are the values
            // the adorner also edits.
            endSecondaryProperty.KeyDown += OnKeyDown;
            endProperty.KeyDown += OnKeyDown;
        }
        /// <summary>
        /// Gets the current values of the dynamics adorner
        /// </summary>
        /// <param name="startProperty">start property value</param>
        /// <param name="endProperty">end property value</param>
        private void GetStartAndEndProperties(out double startProperty, out double endProperty)
        {
            // A value of 1.0 is returned when there is no move or resize adorner.
            startProperty = 1.0;
            endProperty = 1.0;

            // Here "start" means the primary axis (left or width) and "end" means the secondary
            // axis (top or height). Both are the adorner's target position or size.
            if (dynamicsAdorner is IMoveDynamicsAdorner moveDynamicsAdorner)
            {
                startProperty = moveDynamicsAdorner.DynamicsLeft;
                endProperty = moveDynamicsAdorner.DynamicsTop;
            }
            else if (dynamicsAdorner is IResizeDynamicsAdorner resizeDynamicsAdorner)
            {
                startProperty = resizeDynamicsAdorner.DynamicsWidth;
                endProperty = resizeDynamicsAdorner.DynamicsHeight;
            }
        }

        /// <summary>
        /// Same axis mapping as GetStartAndEndProperties: the first argument goes to left or width,
        /// the second to top or height. Without an adorner the call does nothing.
        /// </summary>
        private void SetStartAndEndProperties(double startProperty, double endProperty)
        {
            if (dynamicsAdorner is IMoveDynamicsAdorner moveDynamicsAdorner)
            {
                moveDynamicsAdorner.DynamicsLeft = startProperty;
                moveDynamicsAdorner.DynamicsTop = endProperty;
            }
            else if (dynamicsAdorner is IResizeDynamicsAdorner resizeDynamicsAdorner)
            {
                resizeDynamicsAdorner.DynamicsWidth = startProperty;
                resizeDynamicsAdorner.DynamicsHeight = endProperty;
            }
        }

        /// <summary>
        /// Updates the displayed controls with the current dynamics settings.
        /// </summary>
        protected override void UpdateControls()
        {
            // Values are shown with two decimals, so 12.5 displays as "12.50". ApplyDialogSettings
            // parses them back with double.TryParse.
            linearStartValue.Text = DynamicsBindertest.LinearConverter.StartDataValue.ToString("0.00");
            startProperty.Text = DynamicsBindertest.LinearConverter.StartPropertyValue.ToString("0.00");
            endSecondaryDataValue.Text = secondaryDynamicsBinder.LinearConverter.EndDataValue.ToString("0.00");
            endProperty.Text = DynamicsBindertest.LinearConverter.EndPropertyValue.ToString("0.00");
            endSecondaryProperty.Text = secondaryDynamicsBinder.LinearConverter.EndPropertyValue.ToString("0.00");
            linearStopValue.Text = DynamicsBindertest.LinearConverter.EndDataValue.ToString("0.00");
            startSecondaryDataValue.Text = secondaryDynamicsBinder.LinearConverter.StartDataValue.ToString("0.00");
            startSecondaryProperty.Text = secondaryDynamicsBinder.LinearConverter.StartPropertyValue.ToString("0.00");
            // The primary binding decides the case. If it exists, the adorner is moved to both end
            // values and both selectors show their binders' sources.
            if (DynamicsBindertest.HasDynamics)
            {
                SetStartAndEndProperties(
                    DynamicsBindertest.LinearConverter.EndPropertyValue,
                    secondaryDynamicsBinder.LinearConverter.EndPropertyValue);
                DataSourceSelectorViewModel.SelectedBindingSourceDescription = BindingSourceDescriptionViewModel.Create(DynamicsBinder.Source);
                secondaryDataSourceSelectorViewModel.SelectedBindingSourceDescription = BindingSourceDescriptionViewModel.Create(secondaryDynamicsBinder.Source);
            }
            else if (secondaryDynamicsBinder.HasDynamics)
            {
                // Only the secondary property has dynamics, so the primary selector is cleared.
                DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
                secondaryDataSourceSelectorViewModel.SelectedBindingSourceDescription = BindingSourceDescriptionViewModel.Create(secondaryDynamicsBinder.Source);
            }
            else
            {
                DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
                secondaryDataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
            }
        }

        /// <summary>
        /// Applies the settings in the dynamics dialog.
        /// </summary>
        private void ApplyDialogSettings()
        {
            // All six boxes must parse before anything is written. One bad value leaves both
            // binders and the adorner unchanged.
            if (!double.TryParse(linearStartValue.Text, out var linearStartValueResult))
            {
                return;
            }
            if (!double.TryParse(linearStopValue.Text, out var linearStopValueResult))
            {
                return;
            }
            if (!double.TryParse(startSecondaryDataValue.Text, out var startSecondaryDataValueResult))
            {
                return;
            }
            if (!double.TryParse(endSecondaryDataValue.Text, out var endSecondaryDataValueResult))
            {
                return;
            }
            if (!double.TryParse(endProperty.Text, out var endPropertyResult))
            {
                return;
            }
            if (!double.TryParse(endSecondaryProperty.Text, out var endSecondaryPropertyResult))
            {
                return;
            }

            // The primary source comes from the base class selection and the secondary source from
            // the secondary view model. Start property values stay as the converters already hold
            // them.
            DynamicsBindertest.Source = SelectedBindingSourceDescription;
            DynamicsBindertest.LinearConverter.StartDataValue = linearStartValueResult;
            DynamicsBindertest.LinearConverter.EndDataValue = linearStopValueResult;
            DynamicsBindertest.LinearConverter.EndPropertyValue = endPropertyResult;
            secondaryDynamicsBinder.Source = secondaryDataSourceSelectorViewModel.SelectedIBindingSourceDescription;
            secondaryDynamicsBinder.LinearConverter.StartDataValue = startSecondaryDataValueResult;
            secondaryDynamicsBinder.LinearConverter.EndDataValue = endSecondaryDataValueResult;
            secondaryDynamicsBinder.LinearConverter.EndPropertyValue = endSecondaryPropertyResult;
            // Moves the adorner to the typed end values, so the canvas preview follows the text
            // boxes.
            SetStartAndEndProperties(endPropertyResult, endSecondaryPropertyResult);
        }

        /// <inheritdoc/>
        protected override void FinalizeClose(DialogResult dialogResult)
        {
            // Edits are written back only on OK. The base class then handles the close before the
            // handlers are released.
            if (dialogResult == DialogResult.OK)
            {
                ApplyDialogSettings();
            }
            base.FinalizeClose(dialogResult);

            // Unhooking keeps the adorner, validator and text boxes from calling into this dialog
            // after it closes.
            if (dynamicsAdorner != null)
            {
                dynamicsAdorner.Changed -= OnDynamicsAdornerChanged;
            }

            if (textBoxValidator != null)
            {
                textBoxValidator.Validated -= OnValidatorValidated;
            }

            if (endSecondaryProperty != null)
            {
                endSecondaryProperty.KeyDown -= OnKeyDown;
            }

            if (endProperty != null)
            {
                endProperty.KeyDown -= OnKeyDown;
            }

            if (dynamicsAdorner != null)
            {
                dynamicsAdorner.Changed -= OnDynamicsAdornerChanged;
            }

            // Ends the adorner session begun by BeginDynamics in
            // InitializeWithDependencyProperties.
            if (CommandFacade.Instance.ActiveDynamicsService != null)
            {
                CommandFacade.Instance.ActiveDynamicsService.EndDynamics();
            }
        }

        /// <summary>
        /// Creates the dynamics binder object for the dynamics control.
        /// </summary>
        /// <returns>DynamicsBinder object.</returns>
        protected override T CreateDynamicsBinder<T>(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
        {
            // The `as` cast yields null if the factory's binder is not a T.
            return LinearDynamicsBinderFactory.GetDynamicsBinder(frameworkElement, dependencyProperty) as T;
        }

        /// <summary>
        /// Commits the dynamics binding by setting the dynamics or removing the dynamics.
        /// </summary>
        protected override void CommitDynamics()
        {
            // One binding with a source is enough to keep dynamics on both properties;
            // SetDynamicsOnSelectedElements fills in the missing source.
            if (IsDynamicsSet || IsDynamicsSetOnSecondary)
            {
                SetDynamicsOnSelectedElements();
            }
            else
            {
                RemoveDynamicsOnSelectedElements();
            }
        }

        /// <summary>
        /// Clears any dynamics.
        /// </summary>
        protected override void ClearDynamics()
        {
            // The secondary selection is cleared before the base class clears the rest, and the
            // primary selection is cleared last.
            secondaryDataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
            base.ClearDynamics();
            DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
        }

        /// <summary>
        /// Applies the dynamics settings to the selected items.
        /// </summary>
        protected override void SetDynamicsOnSelectedElements()
        {
            string actionDescription;
            // A side without a source borrows the other side's source. For example, with only the
            // primary set, the secondary binder gets SelectedBindingSourceDescription.
            if (!IsDynamicsSetOnSecondary)
            {
                secondaryDynamicsBinder.Source = SelectedBindingSourceDescription;
            }
            else if (!IsDynamicsSet)
            {
                DynamicsBindertest.Source = secondaryDataSourceSelectorViewModel.SelectedIBindingSourceDescription;
            }

            // Base application and both binder Apply calls happen between BeginBind and EndBind,
            // which gets a move or resize description.
            dataCommandFacade.BeginBind();
            actionDescription = GetUndoDescription(TextsIde.AddDynamicsUndoAction);
            base.SetDynamicsOnSelectedElements();
            secondaryDynamicsBinder.Apply();
            DynamicsBindertest.Apply();
            dataCommandFacade.EndBind(actionDescription);
        }

        /// <summary>
        /// Removes the dynamics settings from the selected items.
        /// </summary>
        protected override void RemoveDynamicsOnSelectedElements()
        {
            string actionDescription;
            // Both binders are cleared inside the same BeginBind/EndBind bracket as the base
            // removal.
            dataCommandFacade.BeginBind();
            secondaryDynamicsBinder.Clear(true);
            DynamicsBindertest.Clear(true);
            actionDescription = GetUndoDescription(TextsIde.RemoveDynamicsUndoAction);
            base.RemoveDynamicsOnSelectedElements();
            dataCommandFacade.EndBind(actionDescription);
        }

        /// <summary>
        /// Returns an empty string when there is no move or resize adorner.
        /// </summary>
        private string GetUndoDescription(string operation)
        {
            string undoDescription = string.Empty;
            if (dynamicsAdorner is IMoveDynamicsAdorner)
            {
                undoDescription = string.Format(TextsIde.DynamicsMoveUndoDescription, operation);
            }
            else if (dynamicsAdorner is IResizeDynamicsAdorner)
            {
                undoDescription = string.Format(TextsIde.DynamicsResizeUndoDescription, operation);
            }

            return undoDescription;
        }

        /// <summary>
        /// Builds an "Owner.Property" name. For example, a property Top owned by Canvas gives
        /// "Canvas.Top".
        /// </summary>
        private string GetSecondaryPropertyName()
        {
            return string.Format("{0}.{1}", SecondaryDependencyProperty.OwnerType.Name, SecondaryDependencyProperty.Name);
        }

        // Called when the expression name of the secondary data source selector changes
        private void SecondarySelectorSelectedValueChanged(NonCommittingDataSourceSelectorViewModel viewModel)
        {
            // The null check covers changes that arrive before InitializeWithDependencyProperties
            // has created the secondary binder.
            if (secondaryDynamicsBinder != null)
            {
                secondaryDynamicsBinder.ExpressionName = secondaryDataSourceSelectorViewModel.ExpressionName;
            }
            IsDirty = true;
        }

        private void OnValidatorValidated(object sender, EventArgs eventArgs)
        {
            // Each successful validation rewrites the binders from the boxes and moves the
            // adorner.
            ApplyDialogSettings();
            IsDirty = true;
        }

        /// <summary>
        /// Called when key down is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any key in an end property box stops the adorner animation. Enter is marked handled
            // so the text box does no further processing of it.
            dynamicsAdorner?.EndAnimation();
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called when the pink dynamics adorner is moved or resized
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="eventArgs">The event arguments.</param>
        private void OnDynamicsAdornerChanged(object sender, EventArgs eventArgs)
        {
            // The adorner's left/top or width/height become the end property values of the primary
            // and secondary converters. For example, a move adorner at left 40 and top 70 sets
            // primary EndPropertyValue 40 and secondary EndPropertyValue 70.
            GetStartAndEndProperties(out var startPropertyValue, out var endPropertyValue);

            DynamicsBindertest.LinearConverter.EndPropertyValue = startPropertyValue;
            secondaryDynamicsBinder.LinearConverter.EndPropertyValue = endPropertyValue;

            // Unlike UpdateControls, this uses plain ToString(), so 40 shows as "40", not "40.00".
            this.endProperty.Text = DynamicsBindertest.LinearConverter.EndPropertyValue.ToString();

            this.endSecondaryProperty.Text = secondaryDynamicsBinder.LinearConverter.EndPropertyValue.ToString();
            IsDirty = true;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // The secondary view model is disposed after its observer handler is unregistered.
                secondaryDataSourceSelectorViewModelPropertyObserver.UnregisterHandler(viewModel => viewModel.SelectedBindingSourceDescription);
                secondaryDataSourceSelectorViewModel.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one group box holds the primary start/end data value and property
        /// boxes, the other holds the secondary ones. Sizes and positions come from the form's
        /// resources, and the selector host is filled in later by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MultiLinearDynamicsEditor));
            this.superTooltip = new SuperTooltip();
            this.DataSourceSelectorHost = new ElementHost();
            this.leftGroupBox = new System.Windows.Forms.GroupBox();
            this.endProperty = new TextBox();
            this.startProperty = new TextBox();
            this.endLeftLabel = new System.Windows.Forms.Label();
            this.startLeftLabel = new System.Windows.Forms.Label();
            this.linearStopValue = new TextBox();
            this.linearStartValue = new TextBox();
            this.endValueLabel = new System.Windows.Forms.Label();
            this.startValueLabel = new System.Windows.Forms.Label();
            this.topGroupBox = new System.Windows.Forms.GroupBox();
            this.endSecondaryDataValue = new TextBox();
            this.startSecondaryDataValue = new TextBox();
            this.endSecondaryValueLabel = new System.Windows.Forms.Label();
            this.startSecondaryValueLabel = new System.Windows.Forms.Label();
            this.endSecondaryProperty = new TextBox();
            this.startSecondaryProperty = new TextBox();
            this.endTopLabel = new System.Windows.Forms.Label();
            this.startTopLabel = new System.Windows.Forms.Label();
            this.leftGroupBox.SuspendLayout();
            this.topGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTooltip
            // 
            this.superTooltip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // DataSourceSelectorHost
            // 
            resources.ApplyResources(this.DataSourceSelectorHost, "DataSourceSelectorHost");
            this.DataSourceSelectorHost.BackColor = System.Drawing.SystemColors.ControlDark;
            this.DataSourceSelectorHost.Name = "DataSourceSelectorHost";
            this.DataSourceSelectorHost.Child = null;
            // 
            // leftGroupBox
            // 
            this.leftGroupBox.Controls.Add(this.endProperty);
            this.leftGroupBox.Controls.Add(this.startProperty);
            this.leftGroupBox.Controls.Add(this.endLeftLabel);
            this.leftGroupBox.Controls.Add(this.startLeftLabel);
            this.leftGroupBox.Controls.Add(this.linearStopValue);
            this.leftGroupBox.Controls.Add(this.linearStartValue);
            this.leftGroupBox.Controls.Add(this.endValueLabel);
            this.leftGroupBox.Controls.Add(this.startValueLabel);
            resources.ApplyResources(this.leftGroupBox, "leftGroupBox");
            this.leftGroupBox.Name = "leftGroupBox";
            this.leftGroupBox.TabStop = false;
            // 
            // endProperty
            // 
            resources.ApplyResources(this.endProperty, "endProperty");
            this.endProperty.Name = "endProperty";
            // 
            // startProperty
            // 
            resources.ApplyResources(this.startProperty, "startProperty");
            this.startProperty.Name = "startProperty";
            // 
            // endLeftLabel
            // 
            resources.ApplyResources(this.endLeftLabel, "endLeftLabel");
            this.endLeftLabel.Name = "endLeftLabel";
            // 
            // startLeftLabel
            // 
            resources.ApplyResources(this.startLeftLabel, "startLeftLabel");
            this.startLeftLabel.Name = "startLeftLabel";
            // 
            // linearStopValue
            // 
            resources.ApplyResources(this.linearStopValue, "linearStopValue");
            this.linearStopValue.Name = "linearStopValue";
            // 
            // linearStartValue
            // 
            resources.ApplyResources(this.linearStartValue, "linearStartValue");
            this.linearStartValue.Name = "linearStartValue";
            // 
            // endValueLabel
            // 
            resources.ApplyResources(this.endValueLabel, "endValueLabel");
            this.endValueLabel.Name = "endValueLabel";
            // 
            // startValueLabel
            // 
            resources.ApplyResources(this.startValueLabel, "startValueLabel");
            this.startValueLabel.Name = "startValueLabel";
            // 
            // topGroupBox
            // 
            this.topGroupBox.Controls.Add(this.endSecondaryDataValue);
            this.topGroupBox.Controls.Add(this.startSecondaryDataValue);
            this.topGroupBox.Controls.Add(this.endSecondaryValueLabel);
            this.topGroupBox.Controls.Add(this.startSecondaryValueLabel);
            this.topGroupBox.Controls.Add(this.endSecondaryProperty);
            this.topGroupBox.Controls.Add(this.startSecondaryProperty);
            this.topGroupBox.Controls.Add(this.endTopLabel);
            this.topGroupBox.Controls.Add(this.startTopLabel);
            resources.ApplyResources(this.topGroupBox, "topGroupBox");
            this.topGroupBox.Name = "topGroupBox";
            this.topGroupBox.TabStop = false;
            // 
            // endSecondaryDataValue
            // 
            resources.ApplyResources(this.endSecondaryDataValue, "endSecondaryDataValue");
            this.endSecondaryDataValue.Name = "endSecondaryDataValue";
            // 
            // startSecondaryDataValue
            // 
            resources.ApplyResources(this.startSecondaryDataValue, "startSecondaryDataValue");
            this.startSecondaryDataValue.Name = "startSecondaryDataValue";
            // 
            // endSecondaryValueLabel
            // 
            resources.ApplyResources(this.endSecondaryValueLabel, "endSecondaryValueLabel");
            this.endSecondaryValueLabel.Name = "endSecondaryValueLabel";
            // 
            // startSecondaryValueLabel
            // 
            resources.ApplyResources(this.startSecondaryValueLabel, "startSecondaryValueLabel");
            this.startSecondaryValueLabel.Name = "startSecondaryValueLabel";
            // 
            // endSecondaryProperty
            // 
            resources.ApplyResources(this.endSecondaryProperty, "endSecondaryProperty");
            this.endSecondaryProperty.Name = "endSecondaryProperty";
            // 
            // startSecondaryProperty
            // 
            resources.ApplyResources(this.startSecondaryProperty, "startSecondaryProperty");
            this.startSecondaryProperty.Name = "startSecondaryProperty";
            // 
            // endTopLabel
            // 
            resources.ApplyResources(this.endTopLabel, "endTopLabel");
            this.endTopLabel.Name = "endTopLabel";
            // 
            // startTopLabel
            // 
            resources.ApplyResources(this.startTopLabel, "startTopLabel");
            this.startTopLabel.Name = "startTopLabel";
            // 
            // MultiLinearDynamicsEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.topGroupBox);
            this.Controls.Add(this.leftGroupBox);
            this.Controls.Add(this.DataSourceSelectorHost);
            this.Name = "MultiLinearDynamicsEditor";
            this.Controls.SetChildIndex(this.DataSourceSelectorHost, 0);
            this.Controls.SetChildIndex(this.leftGroupBox, 0);
            this.Controls.SetChildIndex(this.topGroupBox, 0);
            this.leftGroupBox.ResumeLayout(false);
            this.leftGroupBox.PerformLayout();
            this.topGroupBox.ResumeLayout(false);
            this.topGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
