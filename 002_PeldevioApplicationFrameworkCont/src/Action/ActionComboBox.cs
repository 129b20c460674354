/*
 * A WPF combo box that lists actions and links the one the user picks to the event named by
 * EventName on the currently selected components. The list holds the action service's recent
 * actions first, then all supported user-triggered actions. Update rebuilds this list, selects the
 * entry that matches the action already stored on the primary selection, and then reapplies ribbon
 * grouping and sorting. A user pick goes through OnSelectionChanged, which builds or reuses an
 * action editor, records the pick as recent and, when ApplyActionOnSelection is set, writes the
 * action to every selected component. Programmatic selection is wrapped in
 * SuppressSelectionChangedEvent so that it never writes anything back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Core.Api.Actions.Interfaces;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Api.Utilities.Commands;
using Core.Controls.Api.Actions.Interfaces;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Resources.Theming;
using Resources;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    public class ActionComboBox : ImageTextComboBox
    {
        //////////////////////////////////////////////////////////////////////////
        // Fields and Properties
        //////////////////////////////////////////////////////////////////////////

        // Private Members
        private static ResourceDictionary _resources;
        /// <summary>
        /// Reads and writes the action stored on a component under an event name; each combo box
        /// owns its own instance.
        /// </summary>
        private readonly ActionLinkHelper _actionLinkHelper;
        /// <summary>
        /// These services are resolved lazily through ILazy, and several methods return early when
        /// a Value is null.
        /// </summary>
        private readonly ILazy<IActionService> _actionService;
        private readonly ILazy<ISelectionService> _selectionService;
        private readonly ILazy<ILegacyActionService> _legacyActionService;

        // Properties
        public static readonly DependencyProperty EventNameProperty =
            DependencyProperty.Register(
                "EventName",
                typeof(string),
                typeof(ActionComboBox),
                new FrameworkPropertyMetadata(String.Empty, FrameworkPropertyMetadataOptions.AffectsMeasure, ActionNameChanged));

        /// <summary>
        /// Changing EventName runs Update, so the selection shows the action stored under the new
        /// event name.
        /// </summary>
        public string EventName
        {
            get { return GetValue(EventNameProperty) as string; }
            set { SetValue(EventNameProperty, value); }
        }

        public static readonly DependencyProperty IsMultiActionProperty =
            DependencyProperty.Register(
                "IsMultiAction",
                typeof(bool),
                typeof(ActionComboBox),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// SetSelectedAction sets this when the primary selection's action is an IMultiAction.
        /// </summary>
        public bool IsMultiAction
        {
            get { return (bool)GetValue(IsMultiActionProperty); }
            set { SetValue(IsMultiActionProperty, value); }
        }

        public static readonly DependencyProperty ActionEditorProperty =
            DependencyProperty.Register(
                "ActionEditor",
                typeof(IActionEditor),
                typeof(ActionComboBox),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, OnActionEditorChanged));

        /// <summary>
        /// Every change hands the previous editor to DisposeDisposable through
        /// OnActionEditorChanged.
        /// </summary>
        public IActionEditor ActionEditor
        {
            get { return (IActionEditor)GetValue(ActionEditorProperty); }
            set { SetValue(ActionEditorProperty, value); }
        }

        public static readonly DependencyProperty IsUpdateRequestedProperty =
            DependencyProperty.Register(
                "IsUpdateRequested",
                typeof(bool),
                typeof(ActionComboBox),
                new FrameworkPropertyMetadata(ActionsChanged));

        /// <summary>
        /// Acts as a one-shot trigger: setting it to true runs Update and resets it to false, so a
        /// later true is again a value change that fires the callback.
        /// </summary>
        public bool IsUpdateRequested
        {
            get { return (bool)GetValue(IsUpdateRequestedProperty); }
            set { SetValue(IsUpdateRequestedProperty, value); }
        }

        public string MultiActionText
        {
            get { return TextsIde.MultiActionText; }
        }

        //////////////////////////////////////////////////////////////////////////
        // Constructors
        //////////////////////////////////////////////////////////////////////////

        static ActionComboBox()
        {
        }

        /// <summary>
        /// Takes the three lazy services from ServiceContainerCF; the private constructor does the
        /// rest of the setup.
        /// </summary>
        public ActionComboBox()
            : this(
                ServiceContainerCF.GetServiceLazy<IActionService>(),
                ServiceContainerCF.GetServiceLazy<ISelectionService>(),
                ServiceContainerCF.GetServiceLazy<ILegacyActionService>())
        {
        }

        private ActionComboBox(ILazy<IActionService> actionService,
                               ILazy<ISelectionService> selectionService,
                               ILazy<ILegacyActionService> legacyActionService)
        {
            _actionService = actionService;
            _selectionService = selectionService;
            _legacyActionService = legacyActionService;
            // A user selection is written straight to the components by default; subclasses can
            // clear this flag to apply it themselves.
            ApplyActionOnSelection = true;

            // The Blue theme gets small items and every other theme gets large ones.
            ItemStyle = PeldevioThemeResourceDictionary.Theme != PeldevioTheme.Blue ? ItemStyles.Large : ItemStyles.Small;

            UnselectedText = TextsIde.SelectActionText;

            MaxDropDownHeight *= 2;
            // Works together with the IsUnselected override below, which decides which index
            // counts as the unselected state.
            IsUnselectable = true;

            // The group style is added only when the lookup yields a GroupStyle.
            this.AddResource("MultiActionGroupTemplate");

            _actionLinkHelper = new ActionLinkHelper();

            Unloaded += OnUnloaded;
        }

        //////////////////////////////////////////////////////////////////////////
        // Methods
        //////////////////////////////////////////////////////////////////////////

        // Private Methods
        private void AddResource(string key)
        {
            var resource = GetResource<GroupStyle>(key);
            if (resource != null)
                GroupStyle.Add(resource);
        }

        private static T GetResource<T>(string key) where T : class
        {
            // The dictionary is static, so it is loaded on first use and then shared by every
            // instance.
            if (_resources == null)
            {
                _resources = new ResourceDictionary();
                _resources.Source = new Uri("/Controls;component/Themes/DropDown/Generic.xaml", UriKind.Relative);
            }

            return _resources[key] as T;
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Clearing the property on unload routes the current editor through
            // OnActionEditorChanged.
            ActionEditor = null;
        }

        protected override void OnDropDownOpened(EventArgs e)
        {
            base.OnDropDownOpened(e);

            // Rebuilds the list on every open so that it matches the current recent actions and
            // selection.
            Update();
        }

        // Provide a cleanup mechanism since overrides can cause us to miss event unsubscribes.
        private static void OnActionEditorChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            e.OldValue.DisposeDisposable();
        }

        private static void ActionNameChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((ActionComboBox)sender).Update();
        }

        private static void ActionsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var actionComboBox = (ActionComboBox)sender;
            // Only a change to true does work; the reset to false below fires this callback again,
            // and that call is ignored.
            if ((bool)e.NewValue)
            {
                actionComboBox.Update();
                actionComboBox.IsUpdateRequested = false;
            }
        }

        // Public Methods
        public void Update()
        {
            // The items are rebuilt first so that SetSelectedAction searches the new list, and
            // grouping comes last because ItemsSource was replaced.
            RefreshActionItems();

            // Selecting the stored action is only a display change and must not be applied back to
            // the components.
            SuppressSelectionChangedEvent = true;
            SetSelectedAction();
            SuppressSelectionChangedEvent = false;

            SetupGroupAndSorting();
        }

        protected virtual void SetupGroupAndSorting()
        {
            ListCollectionView collectionView = null;

            // GetDefaultView returns null for a null ItemsSource, which happens when no action
            // service is available.
            var sourceView = CollectionViewSource.GetDefaultView(ItemsSource);
            if (sourceView == null)
                return;

            // Clearing first keeps repeated Update calls from stacking group descriptions.
            sourceView.GroupDescriptions.Clear();

            sourceView.GroupDescriptions.Add(new RibbonGroupDescription());
            // A List source yields a ListCollectionView, which is the only view type here that
            // takes CustomSort.
            collectionView = sourceView as ListCollectionView;
            if (collectionView != null)
                collectionView.CustomSort = new RibbonGroupSortComparer();
        }

        protected virtual void RefreshActionItems()
        {

            try
            {
                SuppressSelectionChangedEvent = true;

                // Items can't be modified while ItemsSource is set, so the source is detached
                // before Items.Clear.
                ItemsSource = null;

                Items.Clear();

                if (_actionService.Value != null)
                {
                    // Recent actions come first and may appear again in the full list; for
                    // example, with 2 recent actions the full list starts at index 2.
                    List<IActionInfo> actions = new List<IActionInfo>(_actionService.Value.RecentActions);
                    actions.AddRange(_actionService.Value.GetAllSupportedUserTriggeredActions());

                    ItemsSource = actions;
                }
            }
            finally
            {
                SuppressSelectionChangedEvent = false;
            }
        }

        /// <summary>
        /// Reuses the current editor when its ActionName matches the selected entry, otherwise asks
        /// the action service for a new one. If the primary selection already stores an action with
        /// the same name, that instance is given to the editor so its settings are kept; a
        /// different stored action is replaced by a freshly created one. With no stored action,
        /// editor.Action is left as it was. Returns null when there is no selection service or the
        /// selected value is not an IActionInfo.
        /// </summary>
        public virtual IActionEditor SelectAction()
        {
            if (_selectionService.Value == null)
                return null;

            var actionInfo = SelectedValue as IActionInfo;

            if (actionInfo == null)
                return null;

            var actionName = actionInfo.ActionName;
            var actionEditor = ActionEditor;
            if (actionEditor == null || actionEditor.ActionName != actionInfo.ActionName)
            {
                actionEditor = _actionService.Value.CreateActionEditor(actionName);
            }

            if (actionEditor != null)
            {
                var action = _actionLinkHelper.GetActionProperty(_selectionService.Value.PrimarySelection, EventName);

                if (action != null)
                {
                    if (action.Name == actionName)
                    {
                        actionEditor.Action = action;
                    }
                    else
                    {
                        var actionService = ServiceContainerCF.GetService<IActionService>();
                        actionEditor.Action = actionService.CreateAction(actionName);
                    }
                }
            }

            return actionEditor;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            // Programmatic selections made by Update and SetSelectedAction stop here, after the
            // base handling.
            if (SuppressSelectionChangedEvent)
                return;

            var actionEditor = SelectAction();

            var actionInfo = SelectedValue as IActionInfo;
            if (actionInfo != null)
            {
                // Only a real action entry is recorded as recent.
                OnActionChanged(actionInfo);
            }

            if (ApplyActionOnSelection)
            {
                ApplySelectedAction(actionEditor);
            }
        }

        protected virtual void OnActionChanged(IActionInfo actionInfo)
        {
            _actionService.Value.AddRecentAction(actionInfo);
        }

        /// <summary>
        /// Set to true in the constructor.
        /// </summary>
        protected bool ApplyActionOnSelection { get; set; }

        // This is a method you should always use to apply your selected action to the Selection, and previously selected action
        // on the relevant documents.
        public void ApplySelectedAction(IActionEditor newActionEditor)
        {
            if (_selectionService.Value == null)
                return;

            // With no IActionInfo selected, the empty name is passed on to SetActionProperty.
            var actionName = String.Empty;

            var actionInfo = SelectedValue as IActionInfo;
            if (actionInfo != null)
            {
                actionName = actionInfo.ActionName;
            }

            _actionLinkHelper.SetActionProperty(
                _selectionService.Value.GetSelectedComponents(),
                actionName,
                EventName,
                newActionEditor);

            // The action is written to all selected components, but the change is announced for
            // the primary selection only.
            _actionService.Value.FireActionChanged(_selectionService.Value.PrimarySelection);

            // after a new action was set and a new action editor was created, set the new action editor
            // to the ActionEditor property of the combo box to reflect the changes
            ActionEditor = newActionEditor;
        }

        // This method will set the ComboBox to the selected action.  It is recommended that you use this
        // method for refreshing the ComboBox because it has some additional lines of code that takes care 
        // of some special cases.
        protected virtual void SetSelectedAction()
        {
            if (_selectionService.Value == null)
                return;

            var action = _actionLinkHelper.GetActionProperty(
                _selectionService.Value.PrimarySelection,
                EventName);

            // A multi-action has no single editor, so the current editor is cleared.
            IsMultiAction = action is IMultiAction;

            if (IsMultiAction)
            {
                ActionEditor = null;
            }

            SetSelectedAction(action);
        }

        // Utility method for inherited classes.  If you're handling multi-action selections or some other special case,
        // you can directly call this method, which is the same functionality as SetSelectedAction() that only takes an 
        // IAction. OnSelectionChanged has a similar concept.  Instead of monkeying around with SelectionChanged, just use 
        // this method.
        protected virtual void SetSelectedAction(IAction action)
        {
            // The placeholder text is updated first; if no item matches, the selection stays as it
            // was.
            SetUnselectedText(action);

            int i = 0;
            // Items are matched by ActionName and the first match wins, so an action that is also
            // recent selects its entry in the recent group.
            foreach (IActionInfo actionInfo in Items)
            {
                if (action != null && actionInfo.ActionName == action.Name)
                {
                    SuppressSelectionChangedEvent = true;
                    SelectedIndex = i;
                    // SelectAction reuses the action already stored on the primary selection,
                    // since the names match.
                    ActionEditor = SelectAction();
                    SuppressSelectionChangedEvent = false;
                    return;
                }
                i++;
            }
        }

        protected override bool IsUnselected
        {
            // The item at the index equal to the recent-action count counts as unselected; for
            // example, with 3 recent actions that is index 3. Without IsUnselectable, nothing
            // counts as unselected.
            get { return IsUnselectable ? SelectedIndex == _actionService.Value.RecentActions.Count() : false; }
        }

        private void SetUnselectedText(IAction action)
        {
            // Legacy actions, and actions that carry legacy parameter info, are unsupported here.
            if (_legacyActionService.Value.IsLegacyAction(action) ||
                _legacyActionService.Value.LegacyActionParameterInfoValue(action) != null)
            {
                // The placeholder names the unsupported action, and no editor is kept for it.
                UnselectedText = string.Format(TextsIde.UnsupportedAction, action.Name);
                ActionEditor = null;
                return;
            }

            UnselectedText = TextsIde.SelectActionText;
        }
    }
}
