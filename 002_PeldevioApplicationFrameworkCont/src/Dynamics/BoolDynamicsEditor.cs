using System;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Commands;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
  /// <summary>
  /// Implements the logic to edit bool dynamics. Hosted by the DynamicsDialog.
  /// </summary>
  public class BoolDynamicsEditor : RawDynamicsEditor
  {
    #region Construction

    /// <summary>
    /// Standard constructor
    /// </summary>
    public BoolDynamicsEditor()
    {
      InitializeComponent();

      Text = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.BoolDynamicsEditorText;
      // The default value panel is hidden. Bool dynamics take their default from the element's
      // current property value instead.
      m_DefaultValuePanel.Visible = false;
    }

    #endregion Construction

    #region DynamicsEditor Overrides

    /// <summary>
    /// Updates the text on the dialogs DescriptionLabel
    /// </summary>
    protected override void UpdateDescriptionText()
    {
      m_DescriptionLabel.Text = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.BoolDynamicsEditorDescriptionText;
    }

    /// <summary>
    /// Creates a DynamicsBinder of generic type
    /// </summary>
    /// <param name="frameworkElement">
    /// The FrameworkElement to which the dynamics are applied
    /// </param>
    /// <param name="dependencyProperty">
    /// The dependency property on frameworkElement to which the dynamics are applied
    /// </param>
    /// <returns></returns>
    protected override T CreateDynamicsBinder<T>(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
    {
      var dynamicsBinder = CreateBoolDynamicsBinder(frameworkElement, dependencyProperty);

      // Keeps the binder's current true value so an invalid entry can be reset to it when the box
      // loses focus.
      m_TrueValueBinding = dynamicsBinder.BoolDynamicsConverter.TrueValue;
      m_TrueValue.Text = m_TrueValueBinding.ToString();
      // The handlers are added on each call, so creating more than one binder on the same editor
      // adds them again.
      m_TrueValue.LostFocus += textTrue_LostFocus;

      m_TrueValue.TextChanged += OnModifyValue;

      return dynamicsBinder as T;
    }

    /// <summary>
    /// Creates a bool dynamics binder
    /// </summary>
    /// <param name="frameworkElement">
    /// The framework element on which to work
    /// </param>
    /// <param name="dependencyProperty">
    /// The dependency property on which to work
    /// </param>
    /// <returns>
    /// An instance of BoolDynamicsBinder
    /// </returns>
    protected virtual BoolDynamicsBinder CreateBoolDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
    {
      return new BoolDynamicsBinder(frameworkElement, dependencyProperty);
    }

    /// <summary>
    /// Helper method that sets up the targets prior to applying the dynamics
    /// </summary>
    /// <param name="trueValue">The value which is mapped to true</param>
    protected virtual void SetupTargetsAndApplyBinding(int trueValue)
    {
      var selectedTargets = SetupSelectedTargets<BoolDynamicsBinder>(CommandFacade.Instance.SelectedComponents, DependencyProperty, true);
      selectedTargets.ForEach(dynamicsBinder => dynamicsBinder.BoolDynamicsConverter.TrueValue = trueValue);
      DynamicsBinder.Apply(selectedTargets);
    }

    /// <summary>
    /// Calls into the base and sets the dynamics on all selected FrameworkElements
    /// </summary>
    protected override void SetDynamicsOnSelectedElements()
    {
      // An empty box means 1 is the value that counts as true.
      int truenumber = 1;

      if (!string.IsNullOrEmpty(m_TrueValue.Text))
      {
        // Text that is not an integer, for example "1.5" or "abc", falls back to the binder's
        // original true value, as the LostFocus reset does.
        if (!int.TryParse(m_TrueValue.Text, out truenumber))
          truenumber = m_TrueValueBinding;
      }

      // The true value goes onto every selected target before the base applies the dynamics, so
      // all of them share the same number.
      SetupTargetsAndApplyBinding(truenumber);

      base.SetDynamicsOnSelectedElements();
    }

    /// <summary>
    /// Event handler for LostFocus event of true valuetext box
    /// Prevents the text from being anything but an integer
    /// </summary>
    /// <param name="sender">The control which sent the event</param>
    /// <param name="e">Additional event data</param>
    private void textTrue_LostFocus(object sender, EventArgs e)
    {
      int value;
      if (!int.TryParse(m_TrueValue.Text, out value))
      {
        // Text that is not an integer is replaced by the binder's original true value. A valid
        // integer is left as typed.
        m_TrueValue.Text = m_TrueValueBinding.ToString();
      }
    }

    /// <summary>
    /// Updates the IsDirty flag.
    /// </summary>
    private void OnModifyValue(object sender, EventArgs e)
    {
      // Any edit, including the reset on focus loss, marks the dialog as changed.
      IsDirty = true;
    }


    protected override void FinalizeClose(System.Windows.Forms.DialogResult dialogResult)
    {
      // The chosen binding source is written back only when the dialog closes with OK, so Cancel
      // leaves the binder's source unchanged.
      if (dialogResult == System.Windows.Forms.DialogResult.OK)
        DynamicsBinder.Source = SelectedBindingSourceDescription;

      base.FinalizeClose(dialogResult);
    }
    /// <summary>
    /// Cleans up any resources being used
    /// </summary>
    /// <param name="disposing">true if the method is called by user code, false if by the CLR (finalizer queue)</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #endregion DynamicsEditor Overrides

    #region InitializeComponent

    /// <summary>
    /// Initializes the component
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BoolDynamicsEditor));
      this.m_TrueValue = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.m_DefaultValuePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_DescriptionLabel
      // 
      resources.ApplyResources(this.m_DescriptionLabel, "m_DescriptionLabel");
      this.m_DescriptionLabel.TextLineAlignment = System.Drawing.StringAlignment.Near;
      this.m_DescriptionLabel.WordWrap = true;
      // 
      // m_DefaultValue
      // 
      resources.ApplyResources(this.m_DefaultValue, "m_DefaultValue");
      // 
      // m_DefaultValuePanel
      // 
      resources.ApplyResources(this.m_DefaultValuePanel, "m_DefaultValuePanel");
      // 
      // m_DefaultValueLabel
      // 
      resources.ApplyResources(this.m_DefaultValueLabel, "m_DefaultValueLabel");
      // 
      // m_TrueValue
      // 
      this.m_TrueValue.Border.Class = "TextBoxBorder";
      resources.ApplyResources(this.m_TrueValue, "m_TrueValue");
      this.m_TrueValue.Name = "m_TrueValue";
      // 
      // BoolDynamicsEditor
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.m_TrueValue);
      this.m_DefaultValuePanel.ResumeLayout(false);
      this.m_DefaultValuePanel.PerformLayout();
      this.Controls.SetChildIndex(this.m_DefaultValuePanel, 0);
      this.Controls.SetChildIndex(this.m_DescriptionLabel, 0);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.SetChildIndex(this.m_TrueValue, 0);
      this.Name = "BoolDynamicsEditor";
      this.ResumeLayout(false);

    }

    #endregion InitializeComponent

    #region Private Fields

    private int m_TrueValueBinding;
    private System.ComponentModel.IContainer components;
    protected DevComponents.DotNetBar.Controls.TextBoxX m_TrueValue;

    #endregion Private Fields
  }
}
