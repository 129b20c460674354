using Core.Api.Actions.Interfaces;
using Peldevio.ApplicationFramework.Common.Actions;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Windows.Markup;
using System.Xml.Schema;
using System.Xml.Linq;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    /// <summary>
    /// Interaction logic for MultiActionControl.xaml
    /// </summary>
    public partial class MultiActionControl : DisposableUserControl, INotifyPropertyChanged
    {
        #region Static - Variable Declaration/Assignment

        /// <summary>Property holding the event name</summary>
        public static readonly DependencyProperty EventNameProperty;

        /// <summary>Property holding the event display name</summary>
        public static readonly DependencyProperty EventDisplayNameProperty;

        /// <summary>Event used for event name change</summary>
        public static readonly RoutedEvent EventNameChangedEvent;

        #endregion

        #region Fields

        private readonly ActionLinkHelper m_ActionLinkHelper;
        private ISelectionService m_cachedSelectionService;
        private IActionService m_cachedActionService;
        private IMultiAction m_CompositeAction;
        private readonly ItemContainerHelper<ListBoxItem> m_ActionsItemContainerHelper;
        private readonly object m_PropertyObject;
        private readonly bool m_IsAppliedAutomatically;
        private readonly NotifyPropertyChangedHelper m_PropertyChangedHelper;
        private TextItemInfo m_SelectedEvent;
        private ObservableCollection<TextItemInfo> m_ListEvents;
        private ICommand m_SelectEventCommand;
        private ICommand m_MoveActionUpCommand;
        private ICommand m_MoveActionDownCommand;
        private ICommand m_RemoveActionCommand;
        private ICommand m_AddActionCommand;
        private SortedDictionary<string, string> m_EventMappings;
        private bool m_EventsIsOpen;
        private List<string> m_EventsUsed;

        #endregion

        /// <summary>
        /// Raised when the edited action has changed
        /// </summary>
        public event EventHandler ActionChanged;

        #region Static - RegisterProperties

        /// <summary>
        /// Static constructor to register the dependency property and routed event
        /// </summary>
        static MultiActionControl()
        {
            // Bubble routing lets containers of this control handle EventNameChanged.
            EventNameChangedEvent = EventManager.RegisterRoutedEvent("EventNameChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(MultiActionControl));

            var eventNameMetadata = new FrameworkPropertyMetadata(OnEventNameChanged);
            // EventName shares ActionComboBox's dependency property but with this owner's
            // metadata, so every change of EventName, including the one in SelectEvent, calls
            // OnEventNameChanged and rebuilds the controls from the root action.
            EventNameProperty = ActionComboBox.EventNameProperty.AddOwner(typeof(MultiActionControl), eventNameMetadata);
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public MultiActionControl()
        {
            // The XAML bindings resolve against this control's own properties.
            DataContext = this;
            m_ActionLinkHelper = new ActionLinkHelper();
            m_PropertyChangedHelper = new NotifyPropertyChangedHelper(this);
            m_PropertyObject = m_SelectionService.PrimarySelection;

            // Must run before m_Actions is used below, since InitializeComponent creates the named
            // elements.
            InitializeComponent();

            m_ActionsItemContainerHelper = new ItemContainerHelper<ListBoxItem>(m_Actions);

            // Evaluated inside the parameterless constructor, so when reached through the
            // three-argument constructor m_PropertyObject still holds the primary selection here,
            // not the passed object. Without condition support the condition column and label row
            // collapse to zero size.
            if (!m_SupportsAnimation)
            {
                m_ConditionsGrid.Visibility = Visibility.Collapsed;
                m_ConditionColumn.Width = new GridLength(0);
                m_LabelDescriptionRow.Height = new GridLength(0);
            }

            // Child ActionControls bubble ActionChangedEvent up to this handler.
            AddHandler(ActionControl.ActionChangedEvent, new RoutedPropertyChangedEventHandler<IAction>(RootAction_ActionChanged));
            Unloaded += MultiActionControl_Unloaded;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="propertyObject">Object instance</param>
        /// <param name="eventName">Name of select event</param>
        /// <param name="isAppliedAutomatically">Action needs to be applied automatically</param>
        public MultiActionControl(object propertyObject, string eventName, bool isAppliedAutomatically)
            : this()
        {
            m_PropertyObject = propertyObject;
            m_IsAppliedAutomatically = isAppliedAutomatically;
            // Setting EventName runs OnEventNameChanged, which does nothing yet because
            // m_RootAction is still null.
            EventName = eventName;
            // Only the current event is listed at first; the full list is loaded when the
            // drop-down opens.
            LoadEvents(true);
        }

        #region Properties

        /// <summary>
        /// Action service
        /// </summary>
        private IActionService m_ActionService
        {
            get
            {
                // Fetched on first use and cached once non-null; a null result is fetched again on
                // the next access.
                if (m_cachedActionService == null)
                    m_cachedActionService = ServiceContainerCF.GetService<IActionService>();
                return m_cachedActionService;
            }
        }

        /// <summary>
        /// Selection service
        /// </summary>
        private ISelectionService m_SelectionService
        {
            get
            {
                if (m_cachedSelectionService == null)
                    m_cachedSelectionService = ServiceContainerCF.GetService<ISelectionService>();
                return m_cachedSelectionService;
            }
        }

        /// <summary>
        /// Events used
        /// </summary>
        public List<string> EventsUsed
        {
            get { return m_EventsUsed; }
            set { m_EventsUsed = value; }
        }

        /// <summary>
        /// Event mappings for property object
        /// </summary>
        public SortedDictionary<string, string> EventMappings
        {
            get
            {
                // Built once from the primary object of m_PropertyObject; keys are event names and
                // values their display names.
                if (m_EventMappings == null)
                {
                    var tempPropertyToEdit = ObjectSelector.GetPrimaryObject(m_PropertyObject);
                    m_EventMappings = ActionEventsHelper.GetActionEvents(tempPropertyToEdit);
                }
                return m_EventMappings;
            }
        }

       /// <summary>
        /// ICommand
        /// </summary>
        public ICommand SelectEventCommand
        {
            get
            {
                return m_SelectEventCommand ?? (m_SelectEventCommand = new DelegateCommand<TextItemInfo>(t => SelectEvent(t)));
            }
        }

        /// <summary>
        /// Event name
        /// </summary>
        public string EventName
        {
            get { return (string)GetValue(EventNameProperty); }
            set { SetValue(EventNameProperty, value); }
        }

        /// <summary>
        /// EventNameChanged handler
        /// </summary>
        public event RoutedPropertyChangedEventHandler<string> EventNameChanged
        {
            add { AddHandler(EventNameChangedEvent, value); }
            remove { RemoveHandler(EventNameChangedEvent, value); }
        }

        /// <summary>
        /// Events for event list
        /// </summary>
        public ObservableCollection<TextItemInfo> Events
        {
            get
            {
                return m_ListEvents ?? (m_ListEvents = new ObservableCollection<TextItemInfo>());
            }
        }

        /// <summary>
        /// DropDownOpen property
        /// </summary>
        public bool IsEventsDropDownOpen
        {
            get { return m_EventsIsOpen; }
            set
            {
                if (m_EventsIsOpen == value) return;
                m_EventsIsOpen = value;
                // Opening the drop-down is what loads the full event list; closing it leaves the
                // list as is.
                if (m_EventsIsOpen)
                    LoadEvents(false);
                m_PropertyChangedHelper.FirePropertyChanged(() => IsEventsDropDownOpen);
            }
        }

        /// <summary>
        /// Selected event
        /// </summary>
        public TextItemInfo SelectedEvent
        {
            get { return m_SelectedEvent; }
            set
            {
                if (m_SelectedEvent == value) return;
                m_SelectedEvent = value;
                m_PropertyChangedHelper.FirePropertyChanged(() => SelectedEvent);
                m_PropertyChangedHelper.FirePropertyChanged(() => HasSelectedEvent);
            }
        }

        /// <summary>
        /// Returns true if SelectedEvent is not null
        /// </summary>
        public bool HasSelectedEvent
        {
            get { return SelectedEvent != null; }
            // The setter ignores its value and only raises the change notification.
            set
            {
                m_PropertyChangedHelper.FirePropertyChanged(() => HasSelectedEvent);
            }
        }

        /// <summary>
        /// The root multi action being edited
        /// </summary>
        private IMultiAction m_RootAction { get; set; }

        /// <summary>
        /// Returns true if the edited object is an IGlobalDataItem
        /// </summary>
        private bool m_SupportsAnimation
        {
            get
            {
                var propertyToEdit = ObjectSelector.GetPrimaryObject(m_PropertyObject);
                if (propertyToEdit == m_SelectionService.PrimarySelection)
                {
                    return CommandFacade.Instance.PrimarySelection is IGlobalDataItem;
                }
                else
                {
                    return propertyToEdit is IGlobalDataItem;
                }
            }
        }

        /// <summary>
        /// Returns true if the root action holds any action other than the none action.
        /// </summary>
        public bool HasActions
        {
            get
            {
                // The none placeholder does not count as an action.
                if (m_RootAction != null)
                    return m_RootAction.Actions.Any(a => !IsNone(a));
                return false;
            }
        }
        #endregion

        #region Event Select method
        /// <summary>
        /// Select the event
        /// </summary>
        /// <param name="textItemInfo"></param>
        private void SelectEvent(TextItemInfo textItemInfo)
        {
            string selectedEvent = string.Empty;
            if (textItemInfo != null && this.EventMappings.ContainsValue(textItemInfo.Name))
            {
                //Check the display values with - value should be passed to the eventname
                var eventdisplayValues = this.EventMappings.First(pair => pair.Value == textItemInfo.Name);
                selectedEvent = eventdisplayValues.Key;
                // Re-selecting the current event returns here, so no action is rewritten and no
                // EventNameChanged is raised.
                if (this.EventName == selectedEvent)
                    return;

                using (new SuppressActionChangedScope(this.m_RootAction))
                {
                    // m_RootAction must be set before an event is chosen; it is dereferenced
                    // without a check.
                    this.m_RootAction.ActionMethodInfo.EventName = selectedEvent;
                }

                // Iterates a copy, so the child list can change while the names are rewritten
                // without breaking the enumeration. Below a condition action only its direct
                // children are updated.
                foreach (var a in this.m_RootAction.Actions.ToArray())
                {
                    //This is specifically for IConditionAction
                    using (new SuppressActionChangedScope(a))
                    {
                        a.ActionMethodInfo.EventName = selectedEvent;
                        if (a is IConditionAction)
                        {
                            foreach (var c in ((IConditionAction)a).Actions)
                            {
                                c.ActionMethodInfo.EventName = selectedEvent;
                            }
                        }
                    }
                }
            }
            // EventName is set before EventNameChanged is raised, so the rebuild triggered by the
            // property change finishes before listeners see the routed event. A null item leaves
            // selectedEvent empty, so the name is cleared to an empty string.
            string oldEvent = EventName;
            EventName = selectedEvent;
            FireEventNameChanged(oldEvent, selectedEvent);
        }

        /// <summary>
        /// Fills the event list
        /// </summary>
        /// <param name="currentEventOnly">Only add the current event instead of all available events</param>
        private void LoadEvents(bool currentEventOnly = false)
        {
            TextItemInfo selectedItem = null;
            // Kept set while the list is rebuilt. The finally clears it and assigns SelectedEvent
            // even on the early returns, where selectedItem is still null, so no entry is selected
            // then.
            m_EventsList.SuppressSelectionChangedEvent = true;
            try
            {
                Events.Clear();
                // The None entry is always first, even when nothing else is added.
                Events.Add(new TextItemInfo(TextsIde.None));

                if (currentEventOnly)
                {
                    if (string.IsNullOrEmpty(EventName))
                        return;

                    string displayName = ActionEventsHelper.GetEventDisplayName(ObjectSelector.GetPrimaryObject(m_PropertyObject), EventName);
                    if (string.IsNullOrEmpty(displayName))
                        return;

                    selectedItem = new TextItemInfo(displayName);
                    Events.Add(selectedItem);
                    return;
                }

                foreach (var pair in EventMappings)
                {
                    // Events already used elsewhere are left out, except the current one.
                    // EventsUsed must be assigned before the full list is loaded, since it is read
                    // for every other key.
                    if (pair.Key != EventName && EventsUsed.Contains(pair.Key))
                        continue;

                    var item = new TextItemInfo(pair.Value);
                    Events.Add(item);
                    if (pair.Key == EventName)
                        selectedItem = item;
                }
            }
            finally
            {
                m_EventsList.SuppressSelectionChangedEvent = false;
                SelectedEvent = selectedItem;
            }
        }
        #endregion

        #region Action changed handling
        /// <summary>
        /// Sets up the controls for the given action
        /// </summary>
        internal void MultiAction_ActionChanged(IAction action)
        {
            // The old root is unsubscribed before SetupControls replaces m_RootAction, and the new
            // root is subscribed after; in the other order the old root would stay subscribed and
            // keep raising ActionChanged here.
            UnsubscribeFromActionChanged(this.m_RootAction);
            SetupControls(action);
            SubscribeToActionChanged(this.m_RootAction);
        }

        private void MultiAction_ActionChanged()
        {
            if (this.m_RootAction == null)
                return;
            MultiAction_ActionChanged(this.m_RootAction);
        }

        #region m_RootAction Subscription
        /// <summary>
        /// Subscribe to actionChanged event for the root action
        /// </summary>
        /// <param name="action">Root action</param>
        private void SubscribeToActionChanged(IAction action)
        {
            var currentProperty = action as INotifyPropertyChanged;
            if (currentProperty != null)
            {
                //Subscribe to property changed event
                currentProperty.PropertyChanged += new PropertyChangedEventHandler(RootAction_PropertyChanged);
            }
        }

        /// <summary>
        /// Un subscribe from actionChanged event for the root action
        /// </summary>
        /// <param name="action">Root action</param>
        private void UnsubscribeFromActionChanged(IAction action)
        {
            var oldAction = action as INotifyPropertyChanged;
            if (oldAction != null)
            {
                //Un subscribe to property changed event
                oldAction.PropertyChanged -= new PropertyChangedEventHandler(RootAction_PropertyChanged);
            }
        }
        #endregion

        /// <summary>
        /// Raise internal action changed
        /// </summary>
        private void RaiseActionChanged()
        {
            //Raise action changed only when loaded
            if ((IsLoaded) && ActionChanged != null)
            {
                ActionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// SetupControls depending on action type
        /// </summary>
        /// <param name="action">Action being set for controls setup</param>
        private void SetupControls(IAction action)
        {
            //Clear the current composite action
            m_CompositeAction = null;

            //Restrict number of actions
            if (!m_SupportsAnimation)
            {
                SetupControlsWithNoConditions(action);
                return;
            }
            SetupNewConditionPanel(action);
        }

        /// <summary>
        /// Returns the root multi-action as a single action.
        /// </summary>
        /// <returns></returns>
        public IAction FlattenAction()
        {
            // m_RootAction must be set; Apply depends on this too.
            return this.m_RootAction.Flatten();
        }

        /// <summary>
        /// Setup panel without conditions list
        /// </summary>
        /// <param name="action">Action being set for controls setup</param>
        public void SetupControlsWithNoConditions(IAction action)
        {
            //Build multi action from existing action
            var multiAction = BuildMultiActionFromAction(action, false);

            // Runs before m_RootAction is assigned; it only needs HasSelectedEvent. Without
            // conditions the root's own children are shown, with a placeholder only when empty.
            SetupActionsPanel(multiAction.Actions, true);

            //Setup root action
            m_RootAction = multiAction;

            LoadActionControls(multiAction);
        }

        /// <summary>
        /// Setup new panel having conditions list
        /// </summary>
        /// <param name="action">Action being set for controls setup</param>
        private void SetupNewConditionPanel(IAction action)
        {
            //Build multi action from existing action
            var multiAction = BuildMultiActionFromAction(action, true);

            m_ConditionListBox.ItemsSource = multiAction.Actions;
            m_RootAction = multiAction;
            SelectFirstCondition();
        }

        /// <summary>
        /// Shows the actions of the first condition, or nothing if there are no conditions
        /// </summary>
        private void SelectFirstCondition()
        {
            if (m_RootAction.Actions.Count == 0)
            {
                LoadActionControls(null);
                return;
            }
            // In condition mode every child of the root must be an IMultiAction, or this cast
            // throws InvalidCastException.
            LoadActionControls((IMultiAction)m_RootAction.Actions[0]);
        }

        /// <summary>
        /// Load controls having actions based on the selected multiAction
        /// </summary>
        /// <param name="multiAction">Multi action whose actions are shown</param>
        private void LoadActionControls(IMultiAction multiAction)
        {
            m_CompositeAction = multiAction;

            if (multiAction != null)
            {
                m_Actions.ItemsSource = multiAction.Actions;
                return;
            }
            m_Actions.ItemsSource = null;
        }

        /// <summary>
        /// Builds a multi action from the existing single action.
        /// - create a multi-action if the action isn't a multi-action
        /// - create a condition action if requested, and set the condition action
        ///   as a child of the multi-action
        /// </summary>
        /// <param name="action">Action to be eddited</param>
        /// <param name="createConditionAction">Create condition action too</param>
        /// <returns>Multi action built from existing action</returns>
        private IMultiAction BuildMultiActionFromAction(IAction action, bool createConditionAction)
        {
            //If not root of action is not a multi-action, create a new multi-action
            var multiAction = action as IMultiAction;
            // An existing multi-action is returned unchanged, without a condition wrapper even
            // when createConditionAction is true.
            if (multiAction == null)
            {
                multiAction = m_ActionService.CreateMultiAction();
                multiAction.ActionMethodInfo.EventName = this.EventName;

                // Compared by reference here, while IsNone compares by name. The none action
                // yields an empty multi-action with no condition.
                if (action == m_ActionService.NoneAction)
                    return multiAction;

                if (createConditionAction)
                {
                    var conditionalAction = m_ActionService.CreateConditionAction();

                    //Copy the same event name all to conditional action actions
                    conditionalAction.ActionMethodInfo.EventName = this.EventName;
                    // A single existing action becomes the only child of one condition set to
                    // Always, with an empty condition value.
                    conditionalAction.Always = true; // set default value to 'always' for new Action Conditions.
                    conditionalAction.ConditionValue = string.Empty;
                    conditionalAction.Actions.Add(action);

                    multiAction.Actions.Add(conditionalAction);
                }
                else
                {
                    multiAction.Actions.Add(action);
                }
            }
            return multiAction;
        }

        /// <summary>
        /// Appends the none action as trailing placeholder unless the list already ends with it
        /// </summary>
        /// <param name="actions">Actions to add the placeholder to</param>
        /// <param name="onlyIfEmpty">Only add the placeholder when the list is empty</param>
        private void SetupActionsPanel(ActionList actions, bool onlyIfEmpty = true)
        {
            // No placeholder is added while no event is selected.
            if (!HasSelectedEvent)
                return;

            if (onlyIfEmpty && actions.Any())
                return;

            // Never adds a second trailing placeholder. For example [A] with onlyIfEmpty false
            // becomes [A, None], [A, None] stays as is, and [A] with onlyIfEmpty true stays [A].
            IAction lastAction = actions.LastOrDefault();
            if (lastAction != null && IsNone(lastAction))
                return;

            actions.Add(m_ActionService.NoneAction);
        }

        /// <summary>
        /// Check whether action is a NoneAction
        /// </summary>
        /// <param name="action">action being to check</param>
        /// <returns>True if action is NoneAction, otherwise False</returns>
        private bool IsNone(IAction action)
        {
            // Null counts as the none action. Any action with the same name as the none action
            // counts too, since only names are compared.
            if (action == null)
                return true;
            return string.Equals(action.Name, m_ActionService.NoneAction.Name);
        }

        /// <summary>
        /// Fires the event name changed event.
        /// </summary>
        /// <param name="oldEvent">The old event.</param>
        /// <param name="newEvent">The new event.</param>
        protected virtual void FireEventNameChanged(string oldEvent, string newEvent)
        {
            var eventArgs = new RoutedPropertyChangedEventArgs<string>(oldEvent, newEvent) { RoutedEvent = EventNameChangedEvent };
            RaiseEvent(eventArgs);
        }

        private static void OnEventNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MultiActionControl)d).MultiAction_ActionChanged();
        }

        #endregion

        #region Apply actions

        /// <summary>
        /// Applies changes to the underlying action.
        /// </summary>
        public void Apply()
        {
            //Link action to actionable property
            m_ActionLinkHelper.SetActionProperty(m_PropertyObject, EventName, FlattenAction());
        }

        #endregion

        #region Add, move, remove command handler

        /// <summary>
        /// Move action up command
        /// </summary>
        public ICommand MoveActionUpCommand
        {
            get
            {
                return m_MoveActionUpCommand ?? (m_MoveActionUpCommand = new DelegateCommand<IAction>(MoveActionUp));
            }
        }

        /// <summary>
        /// Move action down command
        /// </summary>
        public ICommand MoveActionDownCommand
        {
            get
            {
                return m_MoveActionDownCommand ?? (m_MoveActionDownCommand = new DelegateCommand<IAction>(MoveActionDown));
            }
        }

        /// <summary>
        /// Move action down
        /// </summary>
        /// <param name="action">Action being moved down</param>
        private void MoveActionDown(IAction action)
        {
            if (IsNone(action))
                return;
            // The index comes from m_Actions.Items but is applied to m_CompositeAction.Actions,
            // which relies on that list being the ItemsSource of m_Actions. The last item cannot
            // move down: with 3 items, index 2 is rejected.
            int index = m_Actions.Items.IndexOf(action);
            if (index < 0 || index >= (m_Actions.Items.Count - 1))
                return;
            m_CompositeAction.Actions.RemoveAt(index);
            m_CompositeAction.Actions.Insert(index + 1, action);
            RaiseActionChanged();
        }

        /// <summary>
        /// Move action up
        /// </summary>
        /// <param name="action">Action being moved up</param>
        private void MoveActionUp(IAction action)
        {
            if (IsNone(action))
                return;
            int index = m_Actions.Items.IndexOf(action);
            if (index <= 0)
                return;
            m_CompositeAction.Actions.RemoveAt(index);
            m_CompositeAction.Actions.Insert(index - 1, action);
            RaiseActionChanged();
        }

        /// <summary>
        /// Add action command
        /// </summary>
        public ICommand AddActionCommand
        {
            get { return m_AddActionCommand ?? (m_AddActionCommand = new DelegateCommand(OnAddAction)); }
        }

        /// <summary>
        /// Adds an empty action slot to the current composite action
        /// </summary>
        private void OnAddAction()
        {
            if (m_CompositeAction == null)
                return;

            SetupActionsPanel(m_CompositeAction.Actions, false);
        }

        /// <summary>
        /// Remove action command
        /// </summary>
        public ICommand RemoveActionCommand
        {
            get
            {
                return m_RemoveActionCommand ?? (m_RemoveActionCommand = new DelegateCommand<IAction>(RemoveAction));
            }
        }

        /// <summary>
        /// Remove action from the composite action selected
        /// </summary>
        /// <param name="action">Action which needs to be removed</param>
        private void RemoveAction(IAction action)
        {
            // m_CompositeAction must be set; it is used without a check.
            m_CompositeAction.Actions.Remove(action);
            RaiseActionChanged();

            if (m_IsAppliedAutomatically)
                m_ActionService.FireActionChanged(m_CompositeAction);

            // Clear the event when no actions remain
            if (!m_CompositeAction.Actions.Any())
                SelectEvent(null);
        }

        #endregion

        #region Model change event handlers
        /// <summary>
        /// Raised when the action is changed.
        /// </summary>
        private void RootAction_ActionChanged(object sender, RoutedPropertyChangedEventArgs<IAction> e)
        {
            // Handles ActionChangedEvent bubbling up from child ActionControls. Swapping one none
            // action for another changes nothing.
            if (IsNone(e.OldValue) && IsNone(e.NewValue))
                return;

            // The new action takes the old one's place. If the old action is not in the list the
            // index is -1 and the new one goes to position 0; a null new value only removes. For
            // example [A, None] with None replaced by B gives [A, B].
            var currentIndex = m_CompositeAction.Actions.IndexOf(e.OldValue);
            if (currentIndex >= 0)
            {
                m_CompositeAction.Actions.RemoveAt(currentIndex);
            }

            if (e.NewValue != null) m_CompositeAction.Actions.Insert(Math.Max(0, currentIndex), e.NewValue);

            RaiseActionChanged();
        }

        private void RootAction_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseActionChanged();
        }

        private void m_ActionsItemContainerHelper_MoveDownSelected(object sender, RoutedEventArgs e)
        {
            Point position = Mouse.GetPosition(m_Actions);
            var action = m_ActionsItemContainerHelper.GetDataObjectFromPoint(position) as IAction;
            if (action == null)
                return;
            MoveActionDown(action);
        }

        private void m_ActionsItemContainerHelper_MoveUpSelected(object sender, RoutedEventArgs e)
        {
            Point position = Mouse.GetPosition(m_Actions);
            var action = m_ActionsItemContainerHelper.GetDataObjectFromPoint(position) as IAction;
            if (action == null)
                return;
            MoveActionUp(action);
        }

        private void m_ActionsItemContainerHelper_RemoveSelected(object sender, RoutedEventArgs e)
        {
            Point position = Mouse.GetPosition(m_Actions);
            var action = m_ActionsItemContainerHelper.GetDataObjectFromPoint(position) as IAction;
            if (action == null)
                return;
            RemoveAction(action);
        }

        private void m_ActionsItemContainerHelper_AddSelected(object sender, RoutedEventArgs e)
        {
            OnAddAction();
        }

        private void OnAddCondition(object sender, RoutedEventArgs e)
        {
            SelectConditionActionWindow dlg = new SelectConditionActionWindow();
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                IConditionAction conditionAction = m_ActionService.CreateConditionAction();
                conditionAction.ConditionOperator = dlg.Condition;
                conditionAction.ConditionValue = dlg.ConditionValue;
                // Gives the new, empty condition a none placeholder when an event is selected.
                SetupActionsPanel(conditionAction.Actions);
                m_RootAction.Actions.Add(conditionAction);

                // LoadActionControls is also called directly, so the actions show even if
                // SelectionChanged does not reach the handler.
                m_ConditionListBox.SelectedItem = conditionAction;
                LoadActionControls(conditionAction);
            }
        }

        private void OnEditCondition(object sender, RoutedEventArgs e)
        {
            IConditionAction conditionAction = m_ConditionListBox.SelectedItem as IConditionAction;
            if (conditionAction == null)
            {
                return;
            }

            SelectConditionActionWindow dlg = new SelectConditionActionWindow();

            dlg.Condition = conditionAction.ConditionOperator;
            dlg.ConditionValue = conditionAction.ConditionValue;

            var result = dlg.ShowDialog();
            if (result != true)
                return;

            conditionAction.ConditionOperator = dlg.Condition;

            conditionAction.ConditionValue = dlg.ConditionValue;

            // Setting ItemsSource to the same collection is no change, so it is cleared first to
            // regenerate the items and show the edited condition's Name.
            m_ConditionListBox.ItemsSource = null;
            m_ConditionListBox.ItemsSource = m_RootAction.Actions;
            m_ConditionListBox.SelectedItem = conditionAction;
            LoadActionControls(conditionAction);
        }

        private void OnRemoveCondition(object sender, RoutedEventArgs e)
        {
            IConditionAction conditionAction = m_ConditionListBox.SelectedItem as IConditionAction;
            if (conditionAction == null)
            {
                return;
            }
            m_RootAction.Actions.Remove(conditionAction);
            // Shows the first remaining condition's actions, or none when no condition is left.
            SelectFirstCondition();
        }

        private void m_ConditionListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            IMultiAction multiAction = m_ConditionListBox.SelectedItem as IMultiAction;
            // A cleared selection, for example after removing a condition, leaves the shown
            // actions in place.
            if (multiAction == null)
            {
                return;
            }
            LoadActionControls(multiAction);
        }


        #endregion

        #region Event handling
        private void MultiActionControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Unloading releases the root action subscription through Dispose.
            Dispose(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.UnsubscribeFromActionChanged(this.m_RootAction);
            }
            base.Dispose(disposing);
        }
        #endregion

        #region INotifyPropertyChanged Members
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Subscribers are kept by the helper, so FirePropertyChanged reaches the bindings.
            add { m_PropertyChangedHelper.PropertyChanged += value; }
            remove { m_PropertyChangedHelper.PropertyChanged -= value; }
        }
        #endregion
    }
}
