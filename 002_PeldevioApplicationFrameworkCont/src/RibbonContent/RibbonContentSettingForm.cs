using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevComponents.DotNetBar;

using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.WindowManagement;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// This form takes a control and adds to itself and exposes the control's events.  
    /// </summary>
    public class RibbonContentSettingForm : Office2007Form
    {
        /// <summary>
        /// This is the size of the hosted control.
        /// </summary>
        private System.Drawing.Size controlSize;

        /// <summary>
        /// This is the offset used to place the window below the element that opened it.
        /// </summary>
        private const int size = 5;

        /// <summary>
        /// This is the event that gets fired when the user finishes selecting something.
        /// </summary>
        public event EventHandler SelectionDone;

        /// <summary>
        /// This is the editor control we're hosting.  We don't care what it is as we just provide it a window to run in.
        /// </summary>
        private System.Windows.Forms.Control containedControl;

        /// <summary>
        /// This is the point that we're going to start at.
        /// </summary>
        private readonly System.Drawing.Point startPosition;

        /// <summary>
        /// This determines how the user will be able to interact with us.
        /// </summary>
        private DropDownStyle dropDownStyle;

        /// <summary>
        /// This is the value used to control the visibility of the button panel.
        /// </summary>
        private bool showButtonPanel = false;

        /// <summary>
        /// This is our keyboard hook.  This is used by the dropdown styles.
        /// </summary>
        private readonly KeyboardHook keyboardHook;

        /// <summary>
        /// This is the object that opened this window.
        /// </summary>
        private readonly object savedSender;

        /// <summary>
        /// This is the control as an IUserControl.
        /// </summary>
        private IUserControl iUserControl;

        /// <summary>
        /// This class is the designer created pannel that holds our accepted and canceled buttons.
        /// </summary>
        private System.Windows.Forms.Panel controlPanel;

        /// <summary>
        /// This class is the designer created panel that houses the editor control provided to us.
        /// </summary>
        private System.Windows.Forms.Panel containedControlPanel;

        /// <summary>
        /// This class is the designer created button of the same name.
        /// </summary>
        private System.Windows.Forms.Button cancelButton;

        /// <summary>
        /// This class is the designer created button of the same name.
        /// </summary>
        private System.Windows.Forms.Button okButton;

        /// <summary>
        /// This is a flage whether or not to not allow our users to click around in the screen.
        /// </summary>
        private bool preventSelectionOfOtherObjects = false;

        /// <summary>
        /// This is the standard designer required parameter.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the window service we utilize.
        /// </summary>
        private IWindowServiceIde windowService;

        /// <summary>
        /// Indicates if the form only allow a DevComponents.DotNetBar.Controls.ColorPickerEx to select color and do not allow other object to be chosen.
        /// </summary>
        public bool PreventSelectionOfOtherObjects
        {
            get { return this.preventSelectionOfOtherObjects; }
            set { this.preventSelectionOfOtherObjects = value; }
        }

        /// <summary>
        /// This is the DefaultConstructor of what is the sample window with two buttons.
        /// </summary>
        public RibbonContentSettingForm()
        {
            this.InitializeComponent();

            if (this.WindowService != null)
            {
                System.Windows.Application.Current.Deactivated += this.OnCurrentApplicationDeactivated;
                this.windowService.MainWindow.Activated += this.OnMainWindowActivated;
                this.windowService.DisableSwitcher();
                this.windowService.MainWindow.AddHandler(System.Windows.Input.Keyboard.PreviewKeyDownEvent, new System.Windows.Input.KeyEventHandler(this.OnMainWindowPreviewKeyDown));
            }

            this.keyboardHook = new KeyboardHook();
            this.keyboardHook.KeyDown += this.OnKeyDown;

            // Running the setter applies the form settings that match the starting style, rather
            // than leaving the values set by the designer.
            this.DropDownStyle = default(DropDownStyle);
            this.PreventSelectionOfOtherObjects = false;
        }

        /// <summary>
        /// Handles the PreviewKeyDown event on the main window.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        void OnMainWindowPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Main-window keys are swallowed only while PreventSelectionOfOtherObjects is set;
            // otherwise the main window handles them as usual.
            if (!this.PreventSelectionOfOtherObjects)
                return;

            // The key is marked handled so the main window never acts on it while the popup is
            // open.
            e.Handled = true;

            if (e.Handled == false)
                return;

            if (!this.PreventSelectionOfOtherObjects)
                return;

            if (e.Handled == false)
                return;

            // Tab, Enter, Escape, system keys and F4 close the popup instead of reaching the main
            // window.
            if (e.Key == System.Windows.Input.Key.Tab
                || e.Key == System.Windows.Input.Key.Enter
                || e.Key == System.Windows.Input.Key.Escape
                || e.Key == System.Windows.Input.Key.System
                || e.Key == System.Windows.Input.Key.F4)
            {
                this.Close();
            }
        }

        /// <summary>
        /// This constructor takes a start position point.
        /// </summary>
        /// <param name="startPosition">The point on the screen to open this window at.</param>
        public RibbonContentSettingForm(System.Drawing.Point startPosition) : this()
        {
            this.startPosition = startPosition;
        }
        
        /// <summary>
        /// This constructor takes an object.
        /// </summary>
        /// <param name="sender">The object that started this process.</param>
        public RibbonContentSettingForm(object sender) : this()
        {
            if (sender == null)
            {
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            }
            else
            {
                this.savedSender = sender;
                System.Drawing.Rectangle senderRect = GetVisualBounds(sender);
                // An empty rectangle means the sender is not a WPF element or is not on screen, so
                // startPosition stays at its default of (0, 0).
                if (senderRect != System.Drawing.Rectangle.Empty)
                {
                    // The popup's top-left sits 5 pixels right of and 5 pixels below the launching
                    // element's lower-left corner; an element at X=100 with Bottom=40 gives (105,
                    // 45).
                    this.startPosition = new System.Drawing.Point(senderRect.X + size, senderRect.Bottom + size);
                }
            }
        }

        /// <summary>
        /// This gets the window service we're going to use.
        /// </summary>
        private IWindowServiceIde WindowService
        {
            // The service is looked up on first use and cached. Closing and showing always go
            // through this property, so they resolve the service even when the field is still
            // null.
            get
            {
                if (this.windowService == null)
                {
                    this.windowService = ServiceContainerCF.GetService<IWindowServiceIde>();
                }

                return this.windowService;
            }
        }

        /// <summary>
        /// This is the DropDownStyle mode.
        /// </summary>
        public DropDownStyle DropDownStyle
        {
            get
            {
                return this.dropDownStyle;
            }
            set
            {
                this.dropDownStyle = value;

                if (this.dropDownStyle == DropDownStyle.Popup)
                {
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    // Sending the button panel to the back changes the docking order, so it is
                    // laid out before the editor panel.
                    this.controlPanel.SendToBack();
                    this.ShowButtonPanel = false;
                    this.TopMost = false;
                }
                else if (this.dropDownStyle == DropDownStyle.Buttonless)
                {
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    this.ShowButtonPanel = true;
                    this.TopMost = false;
                }
                else if (this.dropDownStyle == DropDownStyle.Interactive)
                {
                    this.TopMost = true;
                    this.ShowButtonPanel = true;
                }
            }
        }

        /// <summary>
        /// This is the property that handles showing the button panel.
        /// </summary>
        public bool ShowButtonPanel
        {
            get
            {
                return this.showButtonPanel;
            }
            set
            {
                this.showButtonPanel = value;

                this.controlPanel.Visible = this.showButtonPanel;
                this.Update();
            }
        }

        /// <summary>
        /// This is the editor control we've hooked up.
        /// </summary>
        public System.Windows.Forms.Control ContainedControl
        {
            get 
            {
                return this.containedControl;
            }
        }

        /// <summary>
        /// This is the size of the hosted control.
        /// </summary>
        public System.Drawing.Size ControlSize
        {
            get
            {
                return this.controlSize;
            }
            set
            {
                this.controlSize = value;
                int controlPanelHeight = 0;
                if (this.ShowButtonPanel)
                {
                    controlPanelHeight = this.controlPanel.Height;
                }
                // The button panel height is added only if the panel is shown at the moment
                // ControlSize is set, so ShowButtonPanel must be set first. For example, a 200x150
                // control with a 30-pixel panel gives a client size of 200x180.
                this.ClientSize = new System.Drawing.Size(this.controlSize.Width, this.controlSize.Height + controlPanelHeight);
            }
        }

        /// <summary>
        /// This is the object that started the processing on the back end.
        /// </summary>
        public object SavedSender
        {
            get
            {
                return this.savedSender;
            }
        }

        /// <summary>
        /// Method to add a control to this window.
        /// </summary>
        /// <param name="containedControl">The editor control that we're going to add to this window.</param>
        public void AddControl(System.Windows.Forms.Control containedControl)
        {
            // This field must be assigned before the wiring calls, since both read it and the
            // IUserControl cast depends on it.
            this.containedControl = containedControl;
            
            this.SuspendLayout();
            
            // An empty editor title leaves the form's current title in place. OnControlTextChanged
            // follows the same rule.
            if (!string.IsNullOrEmpty(containedControl.Text))
            {
                this.Text = containedControl.Text;
            }
            // The size is taken before the control is docked with Fill, because docking would make
            // the control take the panel's size instead.
            this.ControlSize = containedControl.Size;

            // The control is reparented into the panel; RemoveControl takes it out again but does
            // not unwire its events.
            this.containedControlPanel.Controls.Add(containedControl);
            this.containedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WireUpSelectedDoneEvent();
            this.WireUpForTextChangedEvent();
            this.ResumeLayout();
        }

        /// <summary>
        /// Determines whether this editor contains a control.
        /// </summary>
        /// <param name="control">The control to check for.</param>
        /// <returns>True if it belongs as a child, else false.</returns>
        public bool ContainsControl(System.Windows.Forms.Control control)
        {
            // Only direct children of the editor panel count; controls nested deeper inside them
            // are not found.
            return this.containedControlPanel.Controls.Contains(control);
        }

        /// <summary>
        /// This method removes a given control from the control.
        /// </summary>
        /// <param name="containedControl">The control to remove from the editor.</param>
        public void RemoveControl(System.Windows.Forms.Control containedControl)
        {
            this.containedControlPanel.Controls.Remove(containedControl);
        }
        
        /// <summary>
        /// This method is fired when the form is loading.
        /// </summary>
        /// <param name="e">The forms.EmptyArgs parameter</param>
        protected override void OnLoad(EventArgs e)
        {
            if (this.StartPosition == System.Windows.Forms.FormStartPosition.CenterParent && this.Owner != null)
            {
                // This centers the form on its owner by hand. For example, an owner at Left=100
                // and Width=800 with a 300-wide form gives Left = 100 + (800 - 300) / 2 = 350.
                this.Left = this.Owner.Left + (this.Owner.Width - this.Width) / 2;
                this.Top = this.Owner.Top + (this.Owner.Height - this.Height) / 2;
            }
            else if (this.StartPosition != System.Windows.Forms.FormStartPosition.CenterScreen)
            {
                // Any start mode other than CenterScreen or CenterParent with an owner uses the
                // computed startPosition.
                this.Location = this.startPosition;
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// This method fires whenever something changes with the visible state.
        /// </summary>
        /// <param name="e">The event arguments object.</param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible)
            {
                // The hook is installed every time the form becomes visible and removed on hide,
                // so Escape and Enter reach OnKeyDown only while the popup is shown.
                this.keyboardHook.Install();
            }
            else
            {
                this.keyboardHook.Uninstall();

                // Interactive windows raise nothing when hidden; they only finish through OK,
                // Cancel or Close.
                if (this.DropDownStyle == DropDownStyle.Interactive)
                {
                    return;
                }

                Point mousePosition = System.Windows.Forms.Control.MousePosition;
                System.Drawing.Rectangle senderRect = this.GetVisualBounds(this.savedSender);

                if (senderRect != System.Drawing.Rectangle.Empty)
                {
                    // A zero-size rectangle turns Contains into a point test that also counts the
                    // right and bottom edges as inside.
                    Rectangle mouseRect = new Rectangle(mousePosition, new Size(0, 0));
                    // When the mouse is over the launching element, the hide is left alone here:
                    // no SelectionDone is raised and the form is not closed.
                    if (!senderRect.Contains(mouseRect))
                    {
                        this.FireSelectionDone(e);
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// This property hides the base size to allow us to treat the size we get correctly.
        /// </summary>
        protected new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        /// <summary>
        /// Overridden to clean up the window when requested.
        /// </summary>
        /// <param name="e">The cancel event arguments object.</param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Application.Current.Deactivated -= this.OnCurrentApplicationDeactivated;
            // These calls undo the subscriptions made while the window service was available,
            // along with the keyboard hook handler and the editor events.
            this.WindowService.MainWindow.Activated -= this.OnMainWindowActivated;
            this.WindowService.EnableSwitcher();
            this.WindowService.MainWindow.RemoveHandler(System.Windows.Input.Keyboard.PreviewKeyDownEvent, new System.Windows.Input.KeyEventHandler(this.OnMainWindowPreviewKeyDown));
            this.keyboardHook.KeyDown -= this.OnKeyDown;
            this.WindowService.ChildWindowClosed(this);
            this.UnWireUpSelectedDoneEvent();
            this.UnWireUpForTextChangedEvent();
            base.OnClosing(e);
        }

        /// <summary>
        /// This method is overridden to signal the window knows it's being shown as a dialog.
        /// </summary>
        /// <returns>The DialogResult.</returns>
        public new System.Windows.Forms.DialogResult ShowDialog()
        {
            try
            {
                // The finally block reports the child window as closed even if ShowDialog throws.
                // OnClosing reports it as well, so a closed dialog may be reported twice.
                this.WindowService.ChildWindowOpened(this);
                return base.ShowDialog();
            }
            finally
            {
                this.WindowService.ChildWindowClosed(this);
            }
        }

        /// <summary>
        /// This method is overridden to signal the window knows it's being shown.
        /// </summary>
        public new void Show()
        {
            // The window is reported as opened only after base.Show returns, so a failure while
            // showing it does not report it at all.
            base.Show();
            this.WindowService.ChildWindowOpened(this);
        }

        /// <summary>
        /// This method cancels the selection when the application is deactivated.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">The event arguments object.</param>
        private void OnCurrentApplicationDeactivated(object sender, EventArgs e)
        {
            if (this.DropDownStyle != DropDownStyle.Interactive)
            {
                // Modal windows ignore application deactivation and stay open.
                if (this.DropDownStyle == DropDownStyle.Modal)
                {
                    return;
                }

                // The handler unsubscribes before cancelling, so a second deactivation cannot
                // cancel a form that is already closing.
                System.Windows.Application.Current.Deactivated -= this.OnCurrentApplicationDeactivated;
                this.OnCancel(sender, e);
            }
        }

        /// <summary>
        /// This event is fired whenever the main window gets activated.  It cancels and hides the dropdown styles.
        /// </summary>
        /// <param name="sender">The object responsible for this event.</param>
        /// <param name="e">The event arguments object.</param>
        private void OnMainWindowActivated(object sender, EventArgs e)
        {
            if (this.DropDownStyle == DropDownStyle.Popup || this.DropDownStyle == DropDownStyle.Buttonless)
            {
                // Hide rather than Close is used here. Hiding runs OnVisibleChanged, which may
                // raise SelectionDone a second time and close the form when the mouse is outside
                // the sender.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.FireSelectionDone(e);
                this.Hide();
            }
        }

        /// <summary>
        /// This method is fired whenever a keyboard is pressed down with a hook installed.  Escape cancels and Enter 
        /// completes the session.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">The KeyboardHookEventArgs.</param>
        private void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.DropDownStyle == DropDownStyle.Popup || this.DropDownStyle == DropDownStyle.Buttonless)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    // Escape cancels only when the editor reports Valid; a hosted control that
                    // does not implement IUserControl is always cancelled.
                    if (this.IUserControl != null)
                    {
                        if (this.IUserControl.Valid)
                        {
                            this.OnCancel(sender, new EventArgs());
                        }
                    }
                    else
                    {
                        this.OnCancel(sender, new EventArgs());
                    }
                }

                // Only a plain Enter accepts. Shift+Enter or Ctrl+Enter pass through, for example
                // to a multi-line editor.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter && e.Modifiers == System.Windows.Forms.Keys.None)
                {
                    if (this.IUserControl != null)
                    {
                        if (this.IUserControl.Valid)
                        {
                            this.OnOK(sender, new EventArgs());
                        }
                    }
                    else
                    {
                        this.OnOK(sender, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// This method applies the changes made in the control and closes this form.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">The event arguments object.</param>
        private void OnOK(object sender, EventArgs e)
        {
            if (this.IUserControl != null)
            {
                // An invalid editor keeps the form open: nothing is applied, no event is raised
                // and the form does not close.
                if (!this.IUserControl.Valid)
                {
                    return;
                }
            }
            // Changes are applied before SelectionDone is raised, so listeners see the applied
            // values and a DialogResult of OK.
            this.ApplyChanges();
            this.FireSelectionDone(e);
            this.Close();
        }

        /// <summary>
        /// This method cancels whatever change we'vemade and bails.
        /// </summary>
        /// <param name="sender">The object that fired this event.</param>
        /// <param name="e">The event arguments object.</param>
        private void OnCancel(object sender, EventArgs e)
        {
            if (this.IUserControl != null)
            {
                this.IUserControl.Cancel();
            }
            // DialogResult is set before SelectionDone so listeners can tell a cancel apart from
            // an accept.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.FireSelectionDone(e);
            this.Close();
        }

        /// <summary>
        /// This method wires up the form for the text changed event.
        /// </summary>
        private void WireUpForTextChangedEvent()
        {
            if (this.containedControl != null)
            {
                this.containedControl.TextChanged += this.OnControlTextChanged;
            }
        }

        /// <summary>
        /// This method unwires the form for the text changed event.
        /// </summary>
        private void UnWireUpForTextChangedEvent()
        {
            if (this.containedControl != null)
            {
                this.containedControl.TextChanged -= this.OnControlTextChanged;
            }
        }

        /// <summary>
        /// This method handles the event being fired when our contained control's text has changed.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">The event arguments object.</param>
        private void OnControlTextChanged(object sender, EventArgs e)
        {
            if (this.containedControl != null)
            {
                if (!string.IsNullOrEmpty(this.containedControl.Text))
                {
                    this.Text = this.containedControl.Text;
                }
            }
        }

        /// <summary>
        /// This method fires the selection done event on this form.
        /// </summary>
        /// <param name="e">The event arguments object.</param>
        public virtual void FireSelectionDone(EventArgs e)
        {
            // With no subscribers, raising the event does nothing.
            if (this.SelectionDone != null)
            {
                this.SelectionDone(this, e);
            }
        }

        /// <summary>
        /// This method takes a WPF control and gets the visual bounds for it.
        /// </summary>
        /// <param name="sender">The object to get the bounds for.</param>
        /// <returns>The bounds of the object in System.Drawing.Rectangle format.</returns>
        private System.Drawing.Rectangle GetVisualBounds(object sender)
        {
            System.Windows.FrameworkElement element = sender as System.Windows.FrameworkElement;
            if (element == null)
            {
                return System.Drawing.Rectangle.Empty;
            }

            // PointToScreen throws when the element is not connected to a PresentationSource, so
            // such elements are reported as empty bounds instead.
            if (System.Windows.PresentationSource.FromVisual(element) == null)
            {
                return System.Drawing.Rectangle.Empty;
            }

            System.Windows.Point controlLocation = element.PointToScreen(new System.Windows.Point(0, 0));
            // The double coordinates are cast to int, which drops the fractional part, so the
            // bounds can be up to one pixel smaller than the rendered element.
            System.Drawing.Point location = new System.Drawing.Point((int) controlLocation.X, (int) controlLocation.Y);
            System.Drawing.Size size = new System.Drawing.Size((int) element.RenderSize.Width, (int) element.RenderSize.Height);
            return new System.Drawing.Rectangle(location, size);
        }

        /// <summary>
        /// This method applies the changes in the control.
        /// </summary>
        private void ApplyChanges()
        {
            if (this.IUserControl != null)
            {
                this.IUserControl.Apply();
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        
        /// <summary>
        /// Initialize events in this class for its usage
        /// </summary>
        private void WireUpSelectedDoneEvent()
        {
            if (this.containedControl != null)
            {
                // Only IUserControl editors can finish the session on their own; other controls
                // rely on the buttons or the keys.
                if (this.IUserControl != null)
                {
                    this.IUserControl.SelectionDone += this.OnUserControlValidDataSelectionDone;
                }
            }
        }

        /// <summary>
        /// UnWire Events
        /// </summary>
        private void UnWireUpSelectedDoneEvent()
        {
            if (this.containedControl != null)
            {
                if (this.IUserControl != null)
                {
                    this.IUserControl.SelectionDone -= this.OnUserControlValidDataSelectionDone;
                }
            }
        }

        /// <summary>
        /// This method handles the event for the user has completed their selection.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">The event arguments object.</param>
        private void OnUserControlValidDataSelectionDone(object sender, EventArgs e)
        {
            // Only UserControlValidDataEventArgs decide the outcome; any other event args are
            // ignored.
            UserControlValidDataEventArgs args = e as UserControlValidDataEventArgs;
            if (args != null)
            {
                if (args.Valid)
                {
                    this.OnOK(sender, e);
                }
                else
                {
                    this.OnCancel(sender, e);
                }
            }
        }

        /// <summary>
        /// This gets the inner implementation of the control.
        /// </summary>
        private IUserControl IUserControl
        {
            get
            {
                // The cast is done lazily and cached. It stays null, and is retried on each
                // access, while the control is missing or does not implement IUserControl.
                if (this.iUserControl == null)
                {
                    if (this.containedControl != null)
                    {
                        this.iUserControl = this.containedControl as IUserControl;
                    }
                }

                return this.iUserControl;
            }
        }

        /// <summary>
        /// This method clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Form Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonContentSettingForm));
            this.controlPanel = new System.Windows.Forms.Panel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.containedControlPanel = new System.Windows.Forms.Panel();
            this.controlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.CausesValidation = false;
            this.controlPanel.Controls.Add(this.okButton);
            this.controlPanel.Controls.Add(this.cancelButton);
            resources.ApplyResources(this.controlPanel, "controlPanel");
            this.controlPanel.Name = "controlPanel";
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOK);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCancel);
            // 
            // containedControlPanel
            // 
            resources.ApplyResources(this.containedControlPanel, "containedControlPanel");
            this.containedControlPanel.Name = "containedControlPanel";
            // 
            // RibbonContentSettingForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.containedControlPanel);
            this.Controls.Add(this.controlPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RibbonContentSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.controlPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
