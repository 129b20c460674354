/*
 * Hosts a caller's control in a RibbonContentSettingForm and manages that form's lifetime.
 * CreateSettingsForm builds the form and subscribes to its events. Show or ShowDialog then copies
 * the start position and drop-down style onto the form and displays it. When the user finishes a
 * selection or the form starts closing, HandleSettingsControlResult passes the result to the
 * hosted control, and the form's Closing, Closed and Shown events are raised again from the
 * manager. The form is disposed after ShowDialog returns, or in OnFormClosed for a modeless form,
 * so it has to be created again before it can be shown again.
 */
namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    using Peldevio.ApplicationFramework.Interfaces;
    using System;
    using System.Windows;
    using System.Windows.Forms;

    public class RibbonContentSettingFormManager : IDisposable
    {
        private RibbonContentSettingForm settingForm;
        private Control hostedControl;
        /// <summary>
        /// Last DialogResult copied from the form while it was closing; it stays readable after the
        /// form has been disposed.
        /// </summary>
        private System.Windows.Forms.DialogResult dialogResult;
        private DropDownStyle dropDownStyle;
        /// <summary>
        /// Set to false by Show and to true by ShowDialog, recording how the form was last
        /// displayed.
        /// </summary>
        private bool modal;
        private FormStartPosition startPosition;

        public event FormClosingEventHandler Closing;

        public event FormClosedEventHandler Closed;

        public event EventHandler Shown;

        public void CreateSettingsForm(Control hostedControl)
        {
            this.CreateSettingsForm(null, hostedControl);
        }

        /// <summary>
        /// Replaces any earlier form. That form's handlers are removed before it is disposed, so it
        /// raises nothing more into this manager. StartPosition is reset to WindowsDefaultLocation
        /// here, so a caller who wants another position must set it after this call, as the static
        /// ShowDialog does.
        /// </summary>
        public void CreateSettingsForm(object sender, Control hostedControl)
        {
            this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            if (this.settingForm != null)
            {
                this.UnsubscribeEvents();
                this.settingForm.Dispose();
            }
            this.hostedControl = hostedControl;
            this.settingForm = new RibbonContentSettingForm(sender);
            this.SubscribeEvents();
            this.settingForm.AddControl(this.hostedControl);
        }

        /// <summary>
        /// Forwards straight to the form, so it must be set after CreateSettingsForm; before that
        /// call the form field is null.
        /// </summary>
        public bool PreventSelectionOfOtherObjects
        {
            set
            {
                this.settingForm.PreventSelectionOfOtherObjects = value;
            }
        }

        public System.Windows.Forms.DialogResult DialogResult
        {
            get => 
                this.dialogResult;
            private set
            {
                this.dialogResult = value;
            }
        }

        public DropDownStyle DropDownStyle
        {
            get => 
                this.dropDownStyle;
            set
            {
                this.dropDownStyle = value;
            }
        }

        public bool Modal
        {
            get => 
                this.modal;
            private set
            {
                this.modal = value;
            }
        }

        public FormStartPosition StartPosition
        {
            get => 
                this.startPosition;
            set
            {
                this.startPosition = value;
            }
        }

        /// <summary>
        /// Displays the form modelessly and returns at once. Position and style are copied here
        /// rather than when they are set, so changes made after CreateSettingsForm still take
        /// effect. OnFormClosed disposes the form later.
        /// </summary>
        public void Show()
        {
            if ((this.settingForm == null) || this.settingForm.IsDisposed)
            {
                throw new ObjectDisposedException("RibbonContentSettingForm was not created oder was already disposed.");
            }
            this.Modal = false;
            this.settingForm.StartPosition = this.StartPosition;
            this.settingForm.DropDownStyle = this.DropDownStyle;
            WindowExtensions.MakeMainWindowOwner(this.settingForm);
            this.settingForm.Show();
        }

        /// <summary>
        /// Blocks until the form closes, then disposes the form and releases the hosted control, so
        /// CreateSettingsForm must run again before another show. The returned value is the form's
        /// own result, and the DialogResult property holds the value seen during closing.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog()
        {
            if ((this.settingForm == null) || this.settingForm.IsDisposed)
            {
                throw new ObjectDisposedException("RibbonContentSettingForm was not created oder was already disposed.");
            }
            this.Modal = true;
            WindowExtensions.MakeMainWindowOwner(this.settingForm);
            this.settingForm.DropDownStyle = this.DropDownStyle;
            this.settingForm.StartPosition = this.StartPosition;
            System.Windows.Forms.DialogResult result = this.settingForm.ShowDialog();
            this.Dispose();
            return result;
        }

        /// <summary>
        /// The using block disposes the manager again after ShowDialog has already done so; the
        /// second call does nothing because Dispose checks for a null form. StartPosition is set
        /// after CreateSettingsForm because that call resets it. With the defaults, the form opens
        /// at the Manual position with the Default drop-down style.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowDialog(object sender, Control hostedControl, DropDownStyle dropDownStyle = DropDownStyle.Default, FormStartPosition formStartPosition = FormStartPosition.Manual)
        {
            using (RibbonContentSettingFormManager manager = new RibbonContentSettingFormManager())
            {
                manager.CreateSettingsForm(sender, hostedControl);
                manager.StartPosition = formStartPosition;
                manager.DropDownStyle = dropDownStyle;
                return manager.ShowDialog();
            }
        }

        public void Close()
        {
            if (this.settingForm == null)
            {
                return;
            }
            this.settingForm.Close();
            // If the form is modeless, OnFormClosed has usually disposed the manager already. A form
            // that is still visible was kept open by a listener or is modal, so it is left for
            // OnFormClosed or ShowDialog to dispose.
            if ((this.settingForm != null) && !this.settingForm.Visible)
            {
                this.Dispose();
            }
        }

        private void SubscribeEvents()
        {
            this.settingForm.SelectionDone += new EventHandler(this.OnSelectionDone);
            this.settingForm.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.settingForm.FormClosed += new FormClosedEventHandler(this.OnFormClosed);
            this.settingForm.Shown += new EventHandler(this.OnShown);
        }

        private void UnsubscribeEvents()
        {
            if (this.settingForm == null)
            {
                return;
            }
            this.settingForm.SelectionDone -= new EventHandler(this.OnSelectionDone);
            this.settingForm.FormClosing -= new FormClosingEventHandler(this.OnFormClosing);
            this.settingForm.FormClosed -= new FormClosedEventHandler(this.OnFormClosed);
            this.settingForm.Shown -= new EventHandler(this.OnShown);
        }

        /// <summary>
        /// Hands the form's result to the hosted control. A control implementing IFinalizeClosing
        /// gets FinalizeClose with any result, including Cancel. Otherwise, an IUserControl is
        /// applied only when the result is OK and it reports Valid. Other controls are left alone.
        /// This runs from both SelectionDone and FormClosing.
        /// </summary>
        public void HandleSettingsControlResult()
        {
            if (this.settingForm == null)
            {
                throw new ObjectDisposedException("RibbonContentSettingForm was not created oder was already disposed.");
            }
            if (this.settingForm.ContainedControl is IFinalizeClosing)
            {
                (this.settingForm.ContainedControl as IFinalizeClosing).FinalizeClose(this.settingForm.DialogResult);
            }
            else if ((this.settingForm.ContainedControl is IUserControl) && (this.settingForm.DialogResult == System.Windows.Forms.DialogResult.OK))
            {
                IUserControl containedControl = this.settingForm.ContainedControl as IUserControl;
                if (containedControl.Valid)
                {
                    containedControl.Apply();
                }
            }
        }

        /// <summary>
        /// Listeners receive the manager as sender, not the form.
        /// </summary>
        protected virtual void FireClosing(FormClosingEventArgs args)
        {
            if (this.Closing != null)
            {
                this.Closing(this, args);
            }
        }

        protected virtual void FireClosed(FormClosedEventArgs args)
        {
            if (this.Closed != null)
            {
                this.Closed(this, args);
            }
        }

        protected virtual void FireShown()
        {
            if (this.Shown != null)
            {
                this.Shown(this, EventArgs.Empty);
            }
        }

        private void OnSelectionDone(object sender, EventArgs e)
        {
            this.HandleSettingsControlResult();
        }

        /// <summary>
        /// For a modeless form the manager disposes itself here, before Closed listeners run, so
        /// those listeners find the form already gone. A modal form is left for ShowDialog to
        /// dispose once it returns.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            this.UnsubscribeEvents();
            if (!this.settingForm.Modal)
            {
                this.Dispose();
            }
            this.FireClosed(e);
        }

        /// <summary>
        /// The hosted control receives the result before Closing listeners run, so the result is
        /// applied even if a listener then sets Cancel. DialogResult is copied now because the form
        /// may be disposed soon after it closes.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            this.HandleSettingsControlResult();
            this.DialogResult = this.settingForm.DialogResult;
            this.FireClosing(e);
        }

        private void OnShown(object sender, EventArgs e)
        {
            this.FireShown();
        }

        /// <summary>
        /// Calling this a second time does nothing more, because the form reference is cleared
        /// after the first run.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.UnsubscribeEvents();
                if (this.settingForm != null)
                {
                    // The hosted control is removed before the form is disposed.
                    this.settingForm.RemoveControl(this.hostedControl);
                    this.settingForm.Dispose();
                    this.settingForm = null;
                }
                this.hostedControl = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
