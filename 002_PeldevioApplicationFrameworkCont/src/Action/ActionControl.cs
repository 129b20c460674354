using System;
using System.ComponentModel;
using System.Windows;
using Core.Api.Actions.Interfaces;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    public partial class ActionControl : Controls.DisposableUserControl, INotifyPropertyChanged
    {

        #region Static Fields

        /// <summary>
        /// Shares the ActionComboBox registration through AddOwner, so both types use the same
        /// property identity and metadata.
        /// </summary>
        public static readonly DependencyProperty EventNameProperty;

        /// <summary>
        /// Dependency Property for Action.
        /// </summary>
        public static readonly DependencyProperty ActionProperty;

        /// <summary>
        /// Event for ActionChanged.
        /// </summary>
        public static readonly RoutedEvent ActionChangedEvent;

        #endregion

        #region Fields

        /// <summary>
        /// Stores the PropertyChanged handlers exposed through the explicit INotifyPropertyChanged
        /// event. It must exist before any Action change, because OnActionPropertyChanged raises
        /// DisplayName through it.
        /// </summary>
        readonly Common.Utilities.PropertyChangeHelpers.NotifyPropertyChangedHelperCF notifyPropertyChangedHelper;

        System.Windows.Forms.Integration.WindowsFormsHost m_WindowsFormsHost;

        /// <summary>
        /// 負責 Component 相關操作的 Service．
        /// </summary>
        Interfaces.IActionService actionService;

        /// <summary>
        /// 負責編輯 IAction 的 UserControl．
        /// </summary>
        Core.Controls.Api.Actions.Interfaces.IActionEditor actionEditor;


        string eventDisplayName;

        #endregion

        #region Properties

        /// <summary>
        /// Display name of the event for this action control.
        /// </summary>
        public string EventDisplayName
        {
            get
            {
                return eventDisplayName;
            }
            set
            {
                eventDisplayName = value;
            }
        }

        /// <summary>
        /// Gets the ActionService to use.
        /// </summary>
        /// <value>
        /// The ActionService to use.
        /// </value>
        Interfaces.IActionService ActionService
        {
            get
            {
                if (this.actionService == null)
                {
                    // The service is looked up on first use and cached. If the container returns
                    // null, the lookup runs again on the next access.
                    this.actionService = ServiceContainerCF.GetService<Interfaces.IActionService>();
                }
                return this.actionService;
            }
        }

        #region IActionControl Members
        /// <summary>
        /// 用來設定事件名稱的屬性．
        /// </summary>
        public string EventName
        {
            get
            {
                return this.GetValue(EventNameProperty) as string;
            }
            set
            {
                this.SetValue(EventNameProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the current action.
        /// </summary>
        /// <value>
        /// The current action.
        /// </value>
        public Core.Api.Actions.Interfaces.IAction Action
        {
            get
            {
                return this.GetValue(ActionProperty) as Core.Api.Actions.Interfaces.IAction;
            }
            set
            {
                this.SetValue(ActionProperty, value);
            }
        }

        /// <summary>
        /// Occurs when the Action has changed.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<Core.Api.Actions.Interfaces.IAction> ActionChanged
        {
            add { AddHandler(ActionChangedEvent, value); }
            remove { RemoveHandler(ActionChangedEvent, value); }
        }

        /// <summary>
        /// 用來取得 Action 的顯示名稱．
        /// </summary>
        public string DisplayName
        {
            get
            {
                // Empty when there is no action. Falls back to the raw action name when the
                // service has no info for it.
                return this.Action == null 
                    ? string.Empty 
                    : ((this.ActionService.GetActionInfo(this.Action.Name) == null) 
                        ? this.Action.Name 
                        : this.ActionService.GetActionInfo(this.Action.Name).Name);
            }
        }
        #endregion
        #endregion

        #region Constructors
        static ActionControl()
        {
            EventNameProperty = ActionComboBox.EventNameProperty.AddOwner(typeof(ActionControl));
            ActionChangedEvent = EventManager.RegisterRoutedEvent(nameof(ActionChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Core.Api.Actions.Interfaces.IAction>), typeof(ActionControl));
            ActionProperty = DependencyProperty.Register(nameof(Action), typeof(Core.Api.Actions.Interfaces.IAction), typeof(ActionControl), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnActionPropertyChanged)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionControl"/> class.
        /// </summary>
        public ActionControl()
        {
            // Created before InitializeComponent so the helper is ready before any Action change
            // reaches OnActionPropertyChanged.
            this.notifyPropertyChangedHelper = new Common.Utilities.PropertyChangeHelpers.NotifyPropertyChangedHelperCF(this);
            this.InitializeComponent();

            // Unloading disposes the current editor. A control that is unloaded and then shown
            // again gets a new editor only after Action changes.
            this.Unloaded += new RoutedEventHandler(this.ActionControl_Unloaded);
            // Picking an entry in the combo box runs Command_Executed. The null can-execute
            // argument is passed straight to DelegateCommand.
            this.m_Actions.Command = new Common.Commands.DelegateCommand<IActionInfo>(this.Command_Executed, null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionControl"/> class.
        /// </summary>
        /// <param name="eventName">Name of the event.</param>
        /// <param name="eventDisplayName">Name of the event display.</param>
        public ActionControl(string eventName, string eventDisplayName)
            : this()
        {
            this.EventName = eventName;
            this.EventDisplayName = eventDisplayName;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fires the <see cref="ActionChanged" /> event.
        /// </summary>
        /// <param name="oldAction">The old action.</param>
        /// <param name="newAction">The new action.</param>
        protected virtual void FireActionChanged(Core.Api.Actions.Interfaces.IAction oldAction, Core.Api.Actions.Interfaces.IAction newAction)
        {
            var args = new RoutedPropertyChangedEventArgs<Core.Api.Actions.Interfaces.IAction>(oldAction, newAction);
            args.RoutedEvent = ActionChangedEvent;
            base.RaiseEvent(args);
        }

        void SetActionEditor(Core.Controls.Api.Actions.Interfaces.IActionEditor actionEditor)
        {
            // When the service has no editor for the action, the container is cleared.
            if (actionEditor == null)
            {
                this.m_EditorContainer.Content = null;
                return;
            }

            this.m_EditorContainer.Content = actionEditor.Control;
        }

        void ActionControl_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Dispose(true);
        }
        #region IActionControl Members

        /// <summary>
        /// Creates the action editor.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CreateActionEditor(object sender, EventArgs e)
        {
            // The old editor is disposed before a new one is created, so only one editor is alive
            // at a time.
            DestoryActionEditor();

            this.actionEditor = this.Action == null ? null : this.ActionService.CreateActionEditor(this.Action.Name);
            if (this.actionEditor != null)
            {
                // 禁止 Editor 負責初始化的部份引發 Action.ChangedEvent，會二次 Update UI．
                using (var scope = new Common.Utilities.SuppressActionChangedScope(this.Action))
                {
                    this.actionEditor.Action = this.Action;
                }
            }

            // 顯示在 UI 上．
            this.SetActionEditor(this.actionEditor);
        }
        #endregion

        /// <summary>
        /// Handles a change of the Action dependency property.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        static void OnActionPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The callback is registered only on ActionControl, so the cast holds.
            ActionControl control = (ActionControl)sender;

            // WPF calls this only when the new value differs from the old one. The editor is
            // rebuilt first, then DisplayName is announced, because DisplayName is derived from
            // Action.
            control.CreateActionEditor(control, EventArgs.Empty);
            control.notifyPropertyChangedHelper.FirePropertyChanged("DisplayName");
        }

        /// <summary>
        /// Action is not assigned here. The new action reaches the owner only through
        /// ActionChanged, and the owner decides whether to set Action. A null info yields a null
        /// new action.
        /// </summary>
        void Command_Executed(IActionInfo info)
        {
            IAction action = null;
            if (info != null)
            {
                action = this.ActionService.CreateAction(info.ActionName, this.EventName);
            }

            // ActionChanged is a bubbling routed event, so handlers on ancestor elements also
            // receive it.
            FireActionChanged(this.Action, action);
        }

        void DestoryActionEditor()
        {
            if (this.actionEditor == null)
            {
                return;
            }

            this.actionEditor.Dispose();
            // Clearing the reference makes repeated calls, from Unloaded and from Dispose, no-ops.
            this.actionEditor = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DestoryActionEditor();
                if (this.m_WindowsFormsHost != null)
                {
                    this.m_WindowsFormsHost.Dispose();
                    this.m_WindowsFormsHost = null;
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Explicit INotifyPropertyChanged Interface
        /// <summary>
        /// PropertyChanged is reachable only through the interface. Handlers live in the helper,
        /// not on this class.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.notifyPropertyChangedHelper.PropertyChanged += value; }
            remove { this.notifyPropertyChangedHelper.PropertyChanged -= value; }
        }

        #endregion
    }
}
