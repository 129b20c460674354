/*
 * Wraps a ribbon with tab selection, content refresh, contextual tabs and quick access toolbar
 * persistence. A switch between the ribbon's own tabs clears focus inside the tab being left and
 * raises TabChanged. UpdateContent asks the group view models of the selected ordinary tab to
 * refresh, then always refreshes command states. Contextual containers are placed into
 * RibbonContextTab instances that are created on demand, positioned among the contextual tabs, and
 * collapsed when empty. Toolbar items are saved as a string of id fragments and restored by
 * searching every tab's groups and their logical trees for an element to clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Windows.Controls.Ribbon;
using Peldevio.ApplicationFramework.Common.Extensions;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Ribbon.Context.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;
using Core.Component.Api.Design;
using Core.Component.Api.Attributes;

namespace Peldevio.ApplicationFramework.Controls.Ribbon
{
    public partial class RibbonControl
    {
        #region Fields

        /// <summary>
        /// Backs IsUpdateContentEnabled. The constructor sets it to true directly, so no change
        /// event is raised during construction.
        /// </summary>
        private bool isUpdateContentEnabled;
        /// <summary>
        /// Filled lazily by the CommandManager property on first use and reused afterwards.
        /// </summary>
        private ICommandManagerService commandManager;

        #endregion

        #region Events

        /// <summary>
        /// Raised with the newly selected tab, but only for selection changes whose original source
        /// is this control.
        /// </summary>
        public event EventHandler<RibbonTabChangedEventArgs> TabChanged;
        /// <summary>
        /// Raised only when IsUpdateContentEnabled actually changes value.
        /// </summary>
        public event EventHandler UpdateContentEnabledChanged;
        #endregion

        #region Instance Methods

        public RibbonControl()
        {
            InitializeComponent();

            SelectionChanged += RibbonControlSelectionChanged;

            isUpdateContentEnabled = true;
        }

        void RibbonControlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a bubbling routed event, so selections in nested selectors such
            // as combo boxes inside groups also arrive here. Those are ignored.
            if (IsMatchSenderType(e) == false)
            {
                return;
            }

            // Only the first removed item is used, and it is cast to RibbonTab.
            if (e.RemovedItems.Count >= 1)
            {
                // Leaves no element of the tab being left as the focused element of its focus
                // scope.
                ClearRibbonTabFocus((RibbonTab)e.RemovedItems[0]);
            }

            if (e.AddedItems.Count > 0)
            {
                FireRibbonTabChanged((RibbonTab)e.AddedItems[0]);
            }
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);
            // The event broker is resolved on every press. The preview (tunnelling) handler
            // publishes the commit event before child controls receive the mouse press.
            var eventBroker = ServiceContainerCF.GetService<IEventBrokerService>();
            eventBroker.Publish<Interfaces.Events.CommitChangesEvent, Interfaces.Events.CommitChangesEventArgs>(new Interfaces.Events.CommitChangesEventArgs());
        }

        private void ClearRibbonTabFocus(RibbonTab tab)
        {
            // If nothing inside the tab has focus, there is nothing to clear.
            var focusedElement = VisualTreeNavigator.FindFocusedElementDownInTree(tab);
            if (focusedElement == null)
            {
                return;
            }

            var focusScope = FocusManager.GetFocusScope(focusedElement);
            // Clears the focused element of the scope that contains it, not the scope of the
            // ribbon.
            FocusManager.SetFocusedElement(focusScope, null);
        }

        private bool IsMatchSenderType(RoutedEventArgs e)
        {
            return e.OriginalSource.GetType() == typeof(RibbonControl);
        }

        public void Show()
        {
            IsCollapsed = false;
        }

        public void Hide()
        {
            IsCollapsed = true;
        }

        public void SelectRibbonTab(string name)
        {
            // Names match case-insensitively in the current culture. SingleOrDefault throws if two
            // tabs share the name. A missing name yields null, which the setter ignores.
            SelectedRibbonTab = Items.OfType<RibbonTab>().SingleOrDefault(tab => tab.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase));
        }

        public RibbonTab SelectedRibbonTab
        {
            get
            {
                return this.SelectedItem as RibbonTab;
            }
            set
            {
                // Null is ignored, so the selection cannot be cleared through this property.
                if (value == null)
                {
                    return;
                }

                // Re-resolves the tab by name among visible tabs only. The value need not be the
                // same instance, and hidden or collapsed tabs are never selected.
                var tab = Items.OfType<RibbonTab>().SingleOrDefault(
                    delegate(RibbonTab ribbonTab)
                    {
                        return
                            ribbonTab.Visibility == Visibility.Visible &&
                            ribbonTab.Name.Equals(value.Name, StringComparison.CurrentCultureIgnoreCase);
                    });

                if (tab == null)
                {
                    return;
                }

                this.SelectedItem = tab;
            }
        }

        public bool IsHomeTabSelected
        {
            get
            {
                // Treats whatever item sits at index 0 as the home tab.
                return SelectedIndex == 0;
            }
        }

        public virtual bool IsUpdateContentEnabled
        {
            get
            {
                return isUpdateContentEnabled;
            }
            set
            {
                // Setting the current value again raises no event.
                if (isUpdateContentEnabled.Equals(value))
                {
                    return;
                }

                isUpdateContentEnabled = value;
                FireUpdateContentEnabledChanged();
            }
        }

        protected virtual void FireRibbonTabChanged(RibbonTab selectedTab)
        {
            // With no subscribers nothing is raised.
            if (TabChanged != null)
            {
                TabChanged(this, new RibbonTabChangedEventArgs(selectedTab));
            }
        }

        protected virtual void FireUpdateContentEnabledChanged()
        {
            if (UpdateContentEnabledChanged != null)
            {
                UpdateContentEnabledChanged(this, EventArgs.Empty);
            }
        }

        private ICommandManagerService CommandManager
        {
            get
            {
                if(commandManager == null)
                {
                    commandManager = ServiceContainerCF.GetService<ICommandManagerService>();
                }

                return commandManager;
            }
        }

        public void UpdateContent()
        {
            try
            {
                // Contextual tabs have no group view models to refresh here. The finally block
                // still refreshes command states.
                if (SelectedItem is RibbonContextTab)
                {
                    return;
                }

                var selectedTab = SelectedItem as RibbonTab;
                if (selectedTab == null)
                {
                    return;
                }

                // Each item whose DataContext implements IRibbonGroupViewModel is refreshed. Other
                // items are skipped.
                foreach (var group in selectedTab.Items.OfType<FrameworkElement>())
                {
                    var viewModel = group.DataContext as IRibbonGroupViewModel;
                    if (viewModel == null)
                    {
                        continue;
                    }

                    viewModel.UpdateContent();
                }
            }
            finally
            {
                // Runs on every exit, including the early returns and any exception thrown by a
                // view model.
                CommandManager.RefreshCommandStates();
            }
        }

        public void AddContextualRibbonContainers(IList<IRibbonContextContainer> ribbonContextContainers)
        {
            // The list is captured before the loop. Tabs created during this call are not in it,
            // so they get no BeginInit/EndInit or visibility update from this method.
            var contextualRibbonTabs = GetContextualRibbonTabs();

            // BeginInit defers initialization work on existing contextual tabs until EndInit,
            // while containers are added.
            foreach (var ribbonTab in contextualRibbonTabs)
                ribbonTab.BeginInit();

            foreach (var ribbonContextContainer in ribbonContextContainers)
            {
                var currentPresenter = ribbonContextContainer;
                // Groups are matched by Name. A missing group is created once and shown with the
                // container's group title.
                RibbonContextualTabGroup contextualTabGroup = ContextualTabGroups.Where(g => g.Name == currentPresenter.ContextualTabGroupName).FirstOrDefault();
                if (contextualTabGroup == null)
                {
                    contextualTabGroup = new RibbonContextualTabGroup
                    {
                        Name = currentPresenter.ContextualTabGroupName,
                        Header = currentPresenter.ContextualTabGroupTitle,
                        Visibility = Visibility.Visible
                    };
                  ContextualTabGroups.Add(contextualTabGroup);
                }

                // Tabs are matched by Name across all RibbonContextTab items, so containers naming
                // the same tab share it across calls.
                RibbonContextTab ribbonTab = this.Items.OfType<RibbonContextTab>()
                                                        .Where(t => t.Name == currentPresenter.TabName)
                                                        .FirstOrDefault();
                if (ribbonTab == null)
                {
                    ribbonTab = new RibbonContextTab
                    {
                        Name = currentPresenter.TabName,
                        Header = currentPresenter.TabTitle,
                        ContextualTabGroupHeader = currentPresenter.ContextualTabGroupTitle,
                        KeyTip = currentPresenter.KeyTip
                    };
                    InsertContextualRibbonTabInRibbon(ribbonTab);                   
                }

                // The container itself becomes an item of the tab.
                ribbonTab.Items.Add(currentPresenter);
            }

            foreach (var ribbonTab in contextualRibbonTabs)
            {
                ribbonTab.EndInit();
                // Tabs left without items collapse. Example: after
                // RemoveContextualRibbonContainers empties tabs A and B, adding containers only
                // for A shows A and collapses B.
                ribbonTab.Visibility = ribbonTab.HasItems ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public IList<IRibbonContextContainer> GetCurrentContextualRibbonContainers()
        {
            var contextualRibbonTabs = GetContextualRibbonTabs();
            // Flattens the containers of all contextual tabs into one list, in tab order.
            return contextualRibbonTabs.SelectMany(tab => tab.Items.OfType<IRibbonContextContainer>()).ToList();
        }

        private void InsertContextualRibbonTabInRibbon(RibbonContextTab newContextualTab)
        {
            // The tab titled with the general title goes before the other contextual tabs. All
            // others are sorted by header.
            if (IsGeneralRibbonTab(newContextualTab))
            {
                InsertContextualRibbonTabAtEnd(newContextualTab);
                return;
            }

            InsertInAlphabeticalOrder(newContextualTab);
        }

        private void InsertContextualRibbonTabAtEnd(RibbonContextTab newContextualTab)
        {
            int index = 0;

            // Finds the first tab attached to a contextual group. Example: items [Home, Insert,
            // CtxA, CtxB] give index 2, so the general tab lands right after the ordinary tabs.
            // With no contextual tabs it is appended.
            while (index < Items.Count)
            {
                var ribbonTab = Items[index] as RibbonTab;
                if (ribbonTab != null && ribbonTab.ContextualTabGroup != null)
                {
                    break;
                }
                index++;
            }

            Items.Insert(index, newContextualTab);
        }

        private void InsertInAlphabeticalOrder(RibbonContextTab newContextualTab)
        {
            // Null when the header is not a string.
            string title = newContextualTab.Header as string;

            int index = 0;
            while (index < Items.Count)
            {
                var ribbonTab = Items[index] as RibbonTab;
                if (ribbonTab != null && ribbonTab.ContextualTabGroup != null)
                {
                    if (IsGeneralRibbonTab(ribbonTab) == false)
                    {
                        // Culture-sensitive comparison. The new tab goes before the first
                        // non-general contextual tab whose header sorts after it, otherwise at the
                        // end. Example: headers "Chart", "Table" and a new "Image" stop at
                        // "Table".
                        if (string.Compare(ribbonTab.Header as string, title) > 0)
                        {
                            break;
                        }
                    }
                }
                index++;
            }

            Items.Insert(index, newContextualTab);
        }

        private static bool IsGeneralRibbonTab(RibbonTab tab)
        {
            // Compares header text with the localized general title from the text resources.
            return (tab.Header as string) == CommandTextsIde.GeneralTitle;
        }

        public void RemoveContextualRibbonContainers()
        {
            foreach (var tab in GetContextualRibbonTabs())
            {
                // Disposes disposable items, then empties the tab. The tabs and groups themselves
                // stay, and their visibility is only updated by the next
                // AddContextualRibbonContainers.
                tab.Items.DisposeDisposable();
                tab.Items.Clear();
            }
        }

        private IList<RibbonContextTab> GetContextualRibbonTabs()
        {
            // Only tabs already attached to a contextual group count.
            return Items.OfType<RibbonContextTab>().Where(tab => tab.ContextualTabGroup != null).ToList();
        }

        public void LoadQuickAccessToolbarElements(params string[] quickAccessToolbarElementIds)
        {
            foreach(var quickAccessToolbarId in quickAccessToolbarElementIds)
            {
                // Null or empty ids are skipped. Ids with no matching element are ignored
                // silently, since the result is discarded.
                if(!string.IsNullOrEmpty(quickAccessToolbarId))
                {
                    LoadQuickAccessToolbarElement(quickAccessToolbarId);
                }
            }
        }

        public string SaveQuickAccessToolbarElements()
        {
            // The result is concatenated fragments with no root element. Example: ids "Save" and
            // "Undo" give <UIElement id="Save" /><UIElement id="Undo" />.
            var quickAccessToolbarElementsXml = new StringBuilder();

            foreach(var element in QuickAccessToolBar.Items.OfType<FrameworkElement>())
            {
                // Only toolbar items that have this flag set and a non-empty id are written.
                if(RibbonControlService.GetCanAddToQuickAccessToolBarDirectly(element))
                {
                    var elementId = RibbonControlService.GetQuickAccessToolBarId(element) as string;
                    if(!string.IsNullOrEmpty(elementId))
                    {
                        quickAccessToolbarElementsXml.AppendFormat(@"<UIElement id=""{0}"" />", elementId);
                    }
                }
            }

            return quickAccessToolbarElementsXml.ToString();
        }

        private bool LoadQuickAccessToolbarElement(string quickAccessToolbarId)
        {
            // The search is depth-first in tab order, and the first matching element wins. Later
            // duplicates are never cloned.
            foreach(var ribbonTab in Items.OfType<RibbonTab>())
            {
                if(FindQuickAccessToolbarElement(ribbonTab, quickAccessToolbarId))
                {
                    return true;
                }
            }

            return false;
        }

        private bool FindQuickAccessToolbarElement(RibbonTab ribbonTab, string quickAccesstoolbarId)
        {
            // Only RibbonGroup items of a tab are searched.
            foreach(var ribbonGroup in ribbonTab.Items.OfType<RibbonGroup>())
            {
                if(FindQuickAccessToolbarElement(ribbonGroup, quickAccesstoolbarId))
                {
                    return true;
                }
            }

            return false;
        }

        private bool FindQuickAccessToolbarElement(RibbonGroup ribbonGroup, string quickAccesstoolbarId)
        {
            foreach(var element in ribbonGroup.Items.OfType<FrameworkElement>())
            {
                if(FindQuickAccessToolbarElement(element, quickAccesstoolbarId))
                {
                    return true;
                }
            }

            return false;
        }

        private bool FindQuickAccessToolbarElement(FrameworkElement element, string quickAccessToolbarId)
        {
            // The element is checked before its logical children, so nested items such as menu
            // entries are reachable.
            var currentQuickAccessToolbarId = RibbonControlService.GetQuickAccessToolBarId(element) as string;
            if (quickAccessToolbarId == currentQuickAccessToolbarId)
            {
                CloneInQuickAccessToolbar(element);
                return true;
            }

            foreach(var child in LogicalTreeHelper.GetChildren(element).OfType<FrameworkElement>())
            {
                if (FindQuickAccessToolbarElement(child, quickAccessToolbarId))
                {
                    return true;
                }
            }

            return false;
        }

        private void CloneInQuickAccessToolbar(FrameworkElement element)
        {
            var cloneEvent = new RibbonQuickAccessToolBarCloneEventArgs(element);
            // Raising the clone event lets handlers supply CloneInstance. If none is supplied,
            // nothing is added, yet the search still reports a match.
            element.RaiseEvent(cloneEvent);

            // Without a toolbar or a clone, the match is consumed without adding anything.
            if(QuickAccessToolBar != null)
            {
                if(cloneEvent.CloneInstance != null)
                {
                    QuickAccessToolBar.Items.Add(cloneEvent.CloneInstance);
                }
            }
        }
        #endregion
    }
}
