/*
 * A Windows Forms user control that serves as popup content showing one label, with its text and
 * layout taken from the control's resources. It fulfils the IUserControl and IFinalizeClosing
 * contracts without doing any work: Apply, Cancel and both FinalizeClose overloads are empty,
 * Valid always returns true, and both SelectionDone events drop their handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;


namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
  /// <summary>
  /// Popup content to modify the size and position of screens in the current project.
  /// </summary>
  public class ModifyScreenSizePositionRibbonPopupControl : UserControl, IUserControl, IFinalizeClosing
  {
    #region Constructor

    /// <summary>
    /// Constructor of <see name="ModifyScreenSizePositionRibbonPopupControl"/>
    /// </summary>
    public ModifyScreenSizePositionRibbonPopupControl()
    {
      // The caption is set after InitializeComponent, so it replaces any Text value that the
      // resources apply to the control itself.
      InitializeComponent();
      Text = TextsIde.ModifyScreenSizePositionRibbonPopupControl_ScreenMoveAndResize;
    }
    #endregion

    #region IUserControl Interface Implementation
    void IUserControl.Apply()
    {
    }

    void IUserControl.Cancel()
    {
    }

    /// <summary>
    /// The accessors ignore the handler they are given, so callers can subscribe without error, but
    /// their handler is never raised.
    /// </summary>
    event EventHandler IUserControl.SelectionDone
    {
      add { /* do nothing */ }
      remove {  /* do nothing */ }
    }

    bool IUserControl.Valid
    {
      // The control has no input to check, so it always reports itself valid.
      get { return true; }
    }

    void IFinalizeClosing.FinalizeClose(DialogResult result)
    {
    }

    void IFinalizeClosing.FinalizeClose()
    {
    }

    event EventHandler IFinalizeClosing.SelectionDone
    {
      add { /* do nothing */ }
      remove { /* do nothing */ }
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Releases all resources used by this RibbonPopup Class.
    /// </summary>
    /// <param name="disposing">True to release managed resources as well</param>
    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only when disposing is true, meaning the call came
      // from Dispose() rather than from the finalizer.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label;

    #region Designer generated code

    /// <summary>
    /// Resources are applied to the label before its MaximumSize is set, so a width of 96 with
    /// height 0 (no height limit) is kept. SuspendLayout and PerformLayout group these changes into
    /// a single layout pass.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(ModifyScreenSizePositionRibbonPopupControl));
      this.label = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label
      // 
      resources.ApplyResources(this.label, "label");
      this.label.MaximumSize = new System.Drawing.Size(96, 0);
      this.label.Name = "label";
      // 
      // ModifyScreenSizePositionRibbonPopupControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label);
      this.Name = "ModifyScreenSizePositionRibbonPopupControl";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    #endregion
  }
}
