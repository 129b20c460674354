/*
 * A WPF user control that shows the actions linked to a component's events as a stack of
 * MultiActionControl rows and offers action templates the user can add. On load it subscribes to
 * the action service's ActionChanged and the application's UserIdle, fills ActionTemplates, and
 * builds rows from a cloned copy of the component's action list kept in m_Actions; unload removes
 * both subscriptions and disposes the rows. IsAppliedAutomatically picks between two modes: when
 * true, template and row edits are written to the component at once; when false, they collect in
 * m_Actions and reach the component through Apply. Outside action changes set a flag that the next
 * idle tick consumes to rebuild the rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Common.Actions;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Actions.Interfaces;
using System.Windows.Input;
using System.Collections.ObjectModel;
using Peldevio.ApplicationFramework.Controls.Action;
using Core.Api.Service;
using Core.Api.Utilities;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
    /// <summary>
    /// Interaction logic for PropertyActionControl.xaml
    /// </summary>
    public partial class PropertyActionControl : UserControl
    {
        /// <summary>
        /// Backing property for Component, registered in the static constructor.
        /// </summary>
        public static readonly DependencyProperty ComponentProperty;
        /// <summary>
        /// Static, so one flag is shared by every instance; OnActionTemplateApplied sets it and
        /// OnIdle clears it after a refresh.
        /// </summary>
        private static bool m_IsActionChanged;
        private ICommand m_AddActionTemplateCommand;
        private ObservableCollection<IActionTemplate> m_ActionTemplates;
        private readonly IActionService m_ActionService;
        /// <summary>
        /// Last collection of actions seen by this control. AddActionTemplate creates a new collection that needs to
        /// be kept in memory until this control is garbage collected.
        /// </summary>
        private ActionList m_Actions;
        private readonly Lazy<ActionLinkHelper> m_ActionLinkHelper;
        /// <summary>
        /// Event names currently used by rows; the same list instance is handed to each
        /// MultiActionControl created since the last RefreshView, which replaces it.
        /// </summary>
        private List<string> m_EventsUsed;
        /// <summary>
        /// Set true on load; decides whether Apply gathers actions from the rows or rereads them
        /// from the model.
        /// </summary>
        private bool m_IsAddActionTemplate;
        private readonly ILazy<IGlobalSelectionService> m_GlobalSelectionServiceLazy;
        private readonly IApplicationService m_ApplicationService;
        private bool m_IsAppliedAutomatically;

        #region Accessors

        private object SelectedObject
        {
            get
            {
                // Null when the global selection service yields no instance.
                return m_GlobalSelectionServiceLazy.Value != null ? m_GlobalSelectionServiceLazy.Value.PrimarySelection : null;
            }
        }
        #endregion

        #region Constructors

        static PropertyActionControl()
        {
            ComponentProperty = DependencyProperty.Register("Component", typeof(object), typeof(PropertyActionControl));
        }

        /// <summary>
        /// Each dependency is asserted non-null before it is stored.
        /// </summary>
        private PropertyActionControl(IActionService actionService, IApplicationService applicationService, ILazy<IGlobalSelectionService> globalSelectionServiceLazy)
        {
            Assert.IsNotNull(actionService, "actionService != null");
            m_ActionService = actionService;
            Assert.IsNotNull(applicationService, "applicationService != null");
            m_ApplicationService = applicationService;
            Assert.IsNotNull(globalSelectionServiceLazy, "globalSelectionServiceLazy != null");
            m_GlobalSelectionServiceLazy = globalSelectionServiceLazy;
        }

        #endregion

        #region Event Handlers

        private void OnActionTemplateApplied(Object sender, EventArgs e)
        {
            // Marks the view stale only in automatic mode, when focus is outside this control and
            // the current selection equals this control's component, so changes made while the
            // user is working inside the control do not mark it stale.
            if (!IsKeyboardFocusWithin && SelectedObject != null && SelectedObject.Equals(Component) && IsAppliedAutomatically)
            {
                m_IsActionChanged = true;
            }
        }

        private void OnIdle(Object sender, EventArgs args)
        {
            // The rebuild is deferred to idle time and skipped while the flag is clear or the
            // selection is another object; the flag stays set until a matching idle tick.
            if (!m_IsActionChanged || SelectedObject == null || !SelectedObject.Equals(Component))
            {
                return;
            }
            RefreshView();
            m_IsActionChanged = false;
        }

        public bool IsAppliedAutomatically
        {
            get { return m_IsAppliedAutomatically; }
            set { m_IsAppliedAutomatically = value; }
        }

        public ICommand AddActionTemplateCommand
        {
            get
            {
                // Built once and cached. In manual mode the template goes into m_Actions for the
                // primary object, and m_Actions is passed to RefreshView so the working list is
                // kept rather than reread from the model.
                return m_AddActionTemplateCommand ?? (m_AddActionTemplateCommand = new DelegateCommand<IActionTemplate>(a =>
                {
                    if (!IsAppliedAutomatically)
                    {
                        object component = ObjectSelector.GetPrimaryObject(Component);
                        if (m_ActionService.ApplyActionTemplate(component, a, m_Actions))
                            RefreshView(m_Actions);
                        return;
                    }
                    {
                        bool applied = false;

                        // A collection Component is iterated item by item; a single object is
                        // wrapped in a one-element array so the same loop serves both cases.
                        IEnumerable components = Component as IEnumerable ?? new object[] { Component };
                        foreach (var item in components)
                        {
                            if (m_ActionService.ApplyActionTemplate(item, a, null))
                            {
                                m_ActionService.FireActionChanged(item);
                                applied = true;
                            }
                        }

                        // One refresh after the loop, only if at least one item accepted the
                        // template.
                        if (applied)
                            RefreshView();
                    }
                }));
            }
        }

        public ObservableCollection<IActionTemplate> ActionTemplates
        {
            get { return m_ActionTemplates ?? (m_ActionTemplates = new ObservableCollection<IActionTemplate>()); }
        }

        public object Component
        {
            get
            {
                return (object)GetValue(ComponentProperty);
            }
            set
            {
                SetValue(ComponentProperty, value);
            }
        }

        private void PopulateActionTemplates()
        {
            // Cleared and refilled rather than replaced, so bindings to ActionTemplates keep the
            // same collection instance.
            ActionTemplates.Clear();
            object component = ObjectSelector.GetPrimaryObject(Component);
            var collection = m_ActionService.GetActionTemplates(component);
            foreach (var actionTemplate in collection)
                ActionTemplates.Add(actionTemplate);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Handlers are attached here and detached in OnUnloaded, so they are live only while
            // the control is loaded.
            m_ActionService.ActionChanged += OnActionTemplateApplied;
            m_IsAddActionTemplate = true;
            PopulateActionTemplates();
            RefreshView();
            m_ApplicationService.UserIdle += OnIdle;
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // We remove the control references on unload, which will allow the control to be garbage collected.
            m_ApplicationService.UserIdle -= OnIdle;
            m_ActionService.ActionChanged -= OnActionTemplateApplied;
            // Disposes the rows that are disposable.
            ActionsControl.Children.DisposeDisposable();
        }

        private void RefreshView(ActionList actionsList = null)
        {
            m_EventsUsed = new List<string>();
            ActionsControl.Children.Clear();
            // With no list given, the model's actions are cloned into a fresh m_Actions, so row
            // edits change copies until applied; with a list given, m_Actions is left as it is.
            if (actionsList == null)
            {
                actionsList = ActionLinkHelper.GetActionList(ObjectSelector.GetPrimaryObject(Component));
                m_Actions = new ActionList();
                if (actionsList != null)
                {
                    foreach (var action in actionsList)
                    {
                        var newAction = (IAction)((ICloneable)action).Clone();
                        m_Actions.Add(newAction);
                    }
                }
            }

            // One row per action; for example two actions give two rows, and the call below then
            // adds nothing, while zero actions give a single row for the default event.
            foreach (var action in m_Actions)
            {
                AddMultiActionControl(action.ActionMethodInfo.EventName);
            }

            AddNewActionsLinkRow(true);
        }

        #endregion

        #region Other methods

        private void AddMultiActionControl(string eventName)
        {
            // Recorded before the row is built so the new row sees its own event in EventsUsed.
            m_EventsUsed.Add(eventName);
            var control = new MultiActionControl(Component, eventName, IsAppliedAutomatically) { EventsUsed = m_EventsUsed };
            var action = m_ActionLinkHelper.Value.GetActionProperty(eventName, m_Actions);
            control.SetCurrentAction(action);
            // Only in automatic mode does a row write itself to the component whenever its action
            // changes.
            if (IsAppliedAutomatically)
            {
                control.ActionChanged += MultiActionControl_ActionChanged;
            }
            ActionsControl.Children.Add(control);
        }

        private void MultiActionControl_ActionChanged(object sender, EventArgs e)
        {
            var control = (MultiActionControl)sender;
            control.Apply();
        }

        /// <summary>
        /// Handles a row's change of selected event; e.OriginalSource is that row.
        /// </summary>
        private void OnPropertyChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (IsAppliedAutomatically)
            {
                m_EventsUsed.Remove(e.OldValue);
                // In automatic mode the action on the old event is cleared on the component before
                // the row applies itself under the new event.
                m_ActionLinkHelper.Value.SetActionProperty(Component, e.OldValue, (IAction)null);
                if (!string.IsNullOrEmpty(e.NewValue))
                {
                    var theOneToApply = ((MultiActionControl)e.OriginalSource);
                    theOneToApply.Apply();
                }
            }
            else
                m_EventsUsed.Remove(e.OldValue);

            // An empty new event removes the row, drops the matching action from m_Actions and
            // raises ActionChanged for the component.
            if (string.IsNullOrEmpty(e.NewValue))
            {
                var actionInActionList = m_Actions.FirstOrDefault(a => a.ActionMethodInfo.EventName == e.OldValue);
                if (actionInActionList != null)
                    m_Actions.Remove(actionInActionList);

                var control = (MultiActionControl)e.OriginalSource;
                m_ActionService.FireActionChanged(Component);
                ActionsControl.Children.Remove(control);
                control.ActionChanged -= MultiActionControl_ActionChanged;
            }
            else
                m_EventsUsed.Add(e.NewValue);

            // With the default argument a new row is added only when no rows remain.
            AddNewActionsLinkRow();
        }

        private void AddNewActionsLinkRow(bool isRefreshNeeded = true)
        {
            // With isRefreshNeeded true, a row is added only when none exist.
            var controls = ActionsControl.Children.OfType<MultiActionControl>().ToList();
            if (isRefreshNeeded && controls.Any())
                return;

            var lastMultiActionControl = controls.LastOrDefault();
            // Otherwise a new row follows only when the last row has a selected event and at least
            // one action.
            if (lastMultiActionControl != null && (lastMultiActionControl.SelectedEvent == null || !lastMultiActionControl.HasActions))
                return;

            string next = string.Empty;
            if (!controls.Any())
                next = ActionEventsHelper.GetDefaultEvent(ObjectSelector.GetPrimaryObject(Component));
            AddMultiActionControl(next);
        }

        public void Apply()
        {
            var actionList = new ActionList();
            // After load, rows are flattened into a new list and rows without an action are
            // skipped.
            if (m_IsAddActionTemplate)
            {
                foreach (var control in ActionsControl.Children.OfType<MultiActionControl>())
                {
                    var action = control.FlattenAction();
                    if (action != null)
                    {
                        actionList.Add(action);
                    }
                }
            }
            else
            {
                // Need to get the action list from the model instead, since we aren't loading one from the template.
                actionList = ActionLinkHelper.GetActionList(ObjectSelector.GetPrimaryObject(Component));
            }

            // The list is written to Component and then ActionChanged is raised for it.
            m_ActionService.SetActionList(Component, actionList);
            m_ActionService.FireActionChanged(Component);
        }

        private void Add_Action(object sender, RoutedEventArgs e)
        {
            // Passes false so a row is added even when rows already exist, subject to the check on
            // the last row.
            AddNewActionsLinkRow(false);
        }

        #endregion   

    }
}
