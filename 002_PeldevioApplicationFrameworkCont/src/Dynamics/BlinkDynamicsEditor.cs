/*
 * Extends the boolean dynamics editor with a second, integer-valued blink interval property. That
 * property can be bound to a data source chosen in a hosted WPF selector, or set to a literal
 * value typed into a text box. InitializeWithDependencyProperties must run before the editor is
 * used: it stores both properties, creates the secondary binder and seeds the selector view model.
 * A property observer on that view model keeps the binder's expression name in sync, marks the
 * editor dirty, and lets the text box be edited only while no source is selected. Commit and an OK
 * close then push the primary state, the secondary binding and the typed interval to the selected
 * elements.
 */
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    public class BlinkDynamicsEditor : BoolDynamicsEditor
    {
        private readonly IDataCommandFacade m_DataCommandFacade;
        /// <summary>
        /// Created and owned by this editor and disposed in Dispose; it is both the selector's
        /// DataContext and the source of every secondary-binding decision.
        /// </summary>
        private readonly NonCommittingDataSourceSelectorViewModel m_DataSourceSelectorViewModel;
        private readonly PropertyObserver<NonCommittingDataSourceSelectorViewModel> m_PropertyObserver;
        /// <summary>
        /// Targets the secondary property of Element; it stays null until
        /// InitializeWithDependencyProperties assigns it, and several handlers dereference it.
        /// </summary>
        private RawDynamicsBinder m_SecondaryDynamicsBinder;
        private DependencyProperty m_SecondaryDependencyProperty;
        private IContainer components;
        private DevComponents.DotNetBar.SuperTooltip m_SuperTooltip;
        private ElementHost m_ElementHost;
        protected GroupBox groupBox1;
        protected GroupBox groupBox2;
        protected DevComponents.DotNetBar.Controls.TextBoxX m_BlinkIntervalTextBox;
        protected DevComponents.DotNetBar.LabelX labelX1;

        /// <summary>
        /// Resolves the data command facade from the service container and hands it to the main
        /// constructor.
        /// </summary>
        public BlinkDynamicsEditor()
            : this(ServiceContainerCF.GetService<IDataCommandFacade>())
        {
        }

        public BlinkDynamicsEditor(IDataCommandFacade dataCommandFacade)
        {
            Assert.IsNotNull(dataCommandFacade);
            m_DataCommandFacade = dataCommandFacade;
            InitializeComponent();
            UpdateDropDownWidth();
            // The description callback reads SecondaryDependencyProperty.OwnerType, so it would
            // dereference null if the view model invoked it before
            // InitializeWithDependencyProperties.
            m_DataSourceSelectorViewModel = new NonCommittingDataSourceSelectorViewModel(new ActiveDesignerDataSourcesObserver(), GetSecondaryPropertyDescription);
            m_PropertyObserver = new PropertyObserver<NonCommittingDataSourceSelectorViewModel>(m_DataSourceSelectorViewModel);
            m_PropertyObserver
                    .RegisterHandler(e => e.ExpressionName, OnExpressionNameChanged)
                    .RegisterHandler(e => e.SelectedBindingSourceDescription, OnSelectedBindingSourceDescriptionChanged);
            // DisplayMemberPath names the view model's ExpressionName property, the same one the
            // observer above watches.
            var dataSourceSelector = new DataSourceSelector
            {
                DataContext = m_DataSourceSelectorViewModel,
                FilterDescription = TextsIde.BlinkIntervalSelectText,
                DisplayMemberPath = "ExpressionName"
            };
            SetupBindings(dataSourceSelector);
            m_ElementHost.Child = dataSourceSelector;
            m_ElementHost.BackColorTransparent = true;
            UpdateZOrder();
            // The hosted selector is labelled with the interval prompt, while the inherited
            // selector receives the enable prompt.
            DataSourceSelectorFilterDescription = TextsIde.BlinkEnableSelectText;
        }

        /// <summary>
        /// The binder is assigned before ExpressionName is set, because setting the name can reach
        /// OnExpressionNameChanged, which writes into SecondaryDynamicsBinder. The name from
        /// ExpressionHelper overwrites the one the binder setter copied in.
        /// </summary>
        public void InitializeWithDependencyProperties(DependencyProperty dependencyProperty,
                                                       DependencyProperty secondaryDependencyProperty)
        {
            DependencyProperty = dependencyProperty;
            SecondaryDependencyProperty = secondaryDependencyProperty;
            SecondaryDynamicsBinder = new RawDynamicsBinder(Element, secondaryDependencyProperty);
            m_DataSourceSelectorViewModel.ExpressionName = new ExpressionHelper().GetExpressionName(Element, secondaryDependencyProperty);
            m_DataSourceSelectorViewModel.UpdateTargets(CommandFacade.Instance.SelectedComponents, Element);
            m_DataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
        }

        /// <summary>
        /// Reads SelectedIBindingSourceDescription and reports false only for the
        /// NullBindingSourceDescription placeholder.
        /// </summary>
        public bool IsDynamicsSetOnSecondary
        {
            get { return !(m_DataSourceSelectorViewModel.SelectedIBindingSourceDescription is NullBindingSourceDescription); }
        }

        protected override void FinalizeClose(DialogResult dialogResult)
        {
            // On OK, the selector's choice is copied into the secondary binder before the base
            // close runs. Cancel leaves the binder's source unchanged.
            if (dialogResult == DialogResult.OK)
            {
                SecondaryDynamicsBinder.Source = m_DataSourceSelectorViewModel.SelectedIBindingSourceDescription;
            }
            base.FinalizeClose(dialogResult);
            // This runs after the base close, and only for OK. While the
            // interval text box is enabled, the typed value is written even when no secondary
            // binding is chosen.
            if (dialogResult == DialogResult.OK)
            {
                ApplyBlinkIntervalToSelectedElements();
            }
            // Runs for every dialog result, not only OK.
            CommandFacade.Instance.ActiveDynamicsService.EndDynamics();
        }

        protected override BoolDynamicsBinder CreateBoolDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
        {
            return new BlinkDynamicsBinder(frameworkElement, dependencyProperty);
        }

        protected override void SetupTargetsAndApplyBinding(int trueValue)
        {
            // Every selected BlinkDynamicsBinder gets the same TrueValue; with trueValue 1, each
            // converter maps true to 1. All targets are then applied in one call.
            var targets = SetupSelectedTargets<BlinkDynamicsBinder>(CommandFacade.Instance.SelectedComponents, DependencyProperty, true);
            targets.ForEach(c => c.BoolDynamicsConverter.TrueValue = trueValue);
            DynamicsBinder.Apply(targets);
        }

        /// <summary>
        /// The primary and secondary bindings are decided independently, so either can be set while
        /// the other is removed.
        /// </summary>
        protected override void CommitDynamics()
        {
            if (IsDynamicsSet)
            {
                SetDynamicsOnSelectedElements();
            }
            else
            {
                RemoveDynamicsOnSelectedElements();
            }

            if (IsDynamicsSetOnSecondary)
            {
                SetSecondaryDynamicsOnSelectedElements();
                return;
            }

            RemoveSecondaryDynamicsOnSelectedElements();
        }

        /// <summary>
        /// The selection is cleared first, so after the base clear the interval text box is
        /// editable again for a literal value.
        /// </summary>
        protected override void ClearDynamics()
        {
            m_DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
            base.ClearDynamics();
            m_BlinkIntervalTextBox.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Only the SelectedBindingSourceDescription handler is unregistered here, before
                // the view model it watches is disposed.
                m_PropertyObserver.UnregisterHandler(e => e.SelectedBindingSourceDescription);
                m_DataSourceSelectorViewModel.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes nothing while a source is selected, because the text box is then disabled. With
        /// text "500", each non-null selected component gets 500; text such as "abc" or "" fails
        /// TryParse and is ignored.
        /// </summary>
        private void ApplyBlinkIntervalToSelectedElements()
        {
            if (m_BlinkIntervalTextBox.Enabled)
            {
                int result;
                if (int.TryParse(m_BlinkIntervalTextBox.Text, out result))
                {
                    foreach (FrameworkElement target in (CommandFacade.Instance.SelectedComponents))
                    {
                        if (target != null)
                        {
                            target.SetValue(SecondaryDependencyProperty, result);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The binder call is bracketed by BeginBind/EndBind, and EndBind receives the undo
        /// description built from the add-action text.
        /// </summary>
        private void SetSecondaryDynamicsOnSelectedElements()
        {
            m_DataCommandFacade.BeginBind();
            SecondaryDynamicsBinder.Apply();
            m_DataCommandFacade.EndBind(GetUndoDescription(TextsIde.AddDynamicsUndoAction));
        }

        /// <summary>
        /// Mirrors SetSecondaryDynamicsOnSelectedElements, but clears the binding and labels it
        /// with the remove-action text.
        /// </summary>
        private void RemoveSecondaryDynamicsOnSelectedElements()
        {
            m_DataCommandFacade.BeginBind();
            SecondaryDynamicsBinder.Clear(true);
            m_DataCommandFacade.EndBind(GetUndoDescription(TextsIde.RemoveDynamicsUndoAction));
        }

        /// <summary>
        /// The setter pushes a non-null binder's expression name into the view model; assigning
        /// null only stores it.
        /// </summary>
        private RawDynamicsBinder SecondaryDynamicsBinder
        {
            get
            {
                return m_SecondaryDynamicsBinder;
            }
            set
            {
                m_SecondaryDynamicsBinder = value;
                if (value != null)
                {
                    m_DataSourceSelectorViewModel.ExpressionName = m_SecondaryDynamicsBinder.ExpressionName;
                }
            }
        }

        private static string GetUndoDescription(string action)
        {
            // The action text fills the placeholder in the blink undo description.
            return string.Format(TextsIde.DynamicsBlinkUndoDescription, action);
        }

        /// <summary>
        /// Formats the owner type name and the property name into the boolean data-type text.
        /// </summary>
        private string GetSecondaryPropertyDescription()
        {
            return string.Format(TextsCommon.DataTypeBoolean,
                            SecondaryDependencyProperty.OwnerType.Name,
                            SecondaryDependencyProperty.Name);
        }

        /// <summary>
        /// An existing secondary binding is shown in the selector and locks the text box; otherwise
        /// the selection is cleared and the box unlocked. Either way, the box then shows the
        /// element's current property value.
        /// </summary>
        protected override void UpdateControls()
        {
            base.UpdateControls();
            if (SecondaryDynamicsBinder.HasDynamics)
            {
                m_DataSourceSelectorViewModel.SelectedBindingSourceDescription =
                    BindingSourceDescriptionViewModel.Create(SecondaryDynamicsBinder.Source);
                m_BlinkIntervalTextBox.Enabled = false;
            }
            else
            {
                m_DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
                m_BlinkIntervalTextBox.Enabled = true;
            }
            m_BlinkIntervalTextBox.Text = Element.GetValue(SecondaryDependencyProperty).ToString();
        }

        protected virtual DependencyProperty SecondaryDependencyProperty
        {
            get { return m_SecondaryDependencyProperty; }
            set { m_SecondaryDependencyProperty = value; }
        }

        /// <summary>
        /// The final SetChildIndex calls each move a control to index 0 in turn, leaving
        /// m_DefaultValuePanel in front, followed by groupBox1, m_ElementHost and groupBox2.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BlinkDynamicsEditor));
            m_SuperTooltip = new DevComponents.DotNetBar.SuperTooltip();
            m_ElementHost = new ElementHost();
            groupBox1 = new GroupBox();
            groupBox2 = new GroupBox();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            m_BlinkIntervalTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            m_DefaultValuePanel.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // m_TrueValue
            m_TrueValue.Border.Class = "TextBoxBorder";
            resources.ApplyResources(m_TrueValue, "m_TrueValue");
            // m_DescriptionLabel
            resources.ApplyResources(m_DescriptionLabel, "m_DescriptionLabel");
            // m_DefaultValue
            resources.ApplyResources(m_DefaultValue, "m_DefaultValue");
            // m_DefaultValuePanel
            resources.ApplyResources(m_DefaultValuePanel, "m_DefaultValuePanel");
            // m_DefaultValueLabel
            resources.ApplyResources(m_DefaultValueLabel, "m_DefaultValueLabel");
            // m_SuperTooltip
            m_SuperTooltip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // m_ElementHost
            resources.ApplyResources(m_ElementHost, "egd");
            m_ElementHost.BackColor = System.Drawing.SystemColors.ControlDark;
            m_ElementHost.Name = "egd";
            m_ElementHost.Child = null;
            // groupBox1
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(m_TrueValue);
            groupBox1.Controls.Add(m_DescriptionLabel);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // groupBox2
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Controls.Add(labelX1);
            groupBox2.Controls.Add(m_BlinkIntervalTextBox);
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // labelX1
            resources.ApplyResources(labelX1, "labelX1");
            labelX1.Name = "labelX1";
            labelX1.WordWrap = true;
            // m_BlinkIntervalTextBox
            m_BlinkIntervalTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(m_BlinkIntervalTextBox, "m_BlinkIntervalTextBox");
            m_BlinkIntervalTextBox.Name = "m_BlinkIntervalTextBox";
            // BlinkDynamicsEditor
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Controls.Add(m_ElementHost);
            Controls.Add(groupBox2);
            Name = "BlinkDynamicsEditor";
            Controls.SetChildIndex(groupBox2, 0);
            Controls.SetChildIndex(m_ElementHost, 0);
            Controls.SetChildIndex(groupBox1, 0);
            Controls.SetChildIndex(m_DefaultValuePanel, 0);
            m_DefaultValuePanel.ResumeLayout(false);
            m_DefaultValuePanel.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private void OnExpressionNameChanged(NonCommittingDataSourceSelectorViewModel viewModel)
        {
            // Requires SecondaryDynamicsBinder to be assigned; the edited name is stored on the
            // binder and applied on commit.
            SecondaryDynamicsBinder.ExpressionName = m_DataSourceSelectorViewModel.ExpressionName;
            IsDirty = true;
        }

        private void OnSelectedBindingSourceDescriptionChanged(NonCommittingDataSourceSelectorViewModel viewModel)
        {
            // A bound interval and a typed interval exclude each other: the box is editable only
            // while no source description is selected.
            m_BlinkIntervalTextBox.Enabled = (m_DataSourceSelectorViewModel.SelectedBindingSourceDescription == null);
            IsDirty = true;
        }
    }
}
