/*
 * Supports design-time editing of action menu hosts. A newly created host with no groups gets one
 * default group. Symbol names are collected from the host's groups and their items. When a symbol
 * is renamed, every group and item holding the old name is moved to the new one, and the host is
 * then asked to refresh. The base class invokes these overrides, and a control that is not a host
 * is ignored by each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Peldevio.ApplicationFramework.Controls.ActionMenu;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class ActionMenuDesigner : SymbolControlDesignerBase
    {
        /// <summary>
        /// Display name of the default group that is added to a new host that has no groups.
        /// </summary>
        private const string _actionGroup = "ActionGroup";

        public ActionMenuDesigner(IServiceProvider serviceProvider) : base(serviceProvider)
        { }

        protected override bool FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues)
        {
            // A non-host control casts to null, and the helper returns at once on null, so the
            // base still finalizes it.
            InitializeNewActionMenuHost(control as ActionMenuHost);

            return base.FinalizeCreateControl(control, initializationValues);
        }

        protected override IEnumerable<string> GetSymbolNames(FrameworkElement frameworkElement)
        {
            // A non-host control casts to null and yields an empty list.
            return GetSymbolNamesFromActionGroup(frameworkElement as ActionMenuHost);
        }

        protected override void OnSymbolAdded(FrameworkElement control, string oldSymbolName, string newSymbolName)
        {
            if (!(control is ActionMenuHost actionMenuHost))
            {
                return;
            }

            // The match on oldSymbolName is exact string equality. A group and its items are each
            // yielded when they share the name.
            foreach (object symbolItem in GetActionMenusItems(actionMenuHost, oldSymbolName))
            {
                if (symbolItem is IActionGroup actionGroup)
                {
                    // Erase the previous SymbolName to force the refresh!
                    actionGroup.SymbolName = string.Empty;
                    actionGroup.SymbolName = newSymbolName;
                }

                if (symbolItem is IActionItem actionItem)
                {
                    // Erase the previous SymbolName to force the refresh!
                    actionItem.SymbolName = string.Empty;
                    actionItem.SymbolName = newSymbolName;
                }
            }

            // Runs once, after every matching group and item has been renamed.
            actionMenuHost.UpdateSymbols();
        }

        private static void InitializeNewActionMenuHost(ActionMenuHost actionMenuHost)
        {
            if (actionMenuHost == null)
            {
                return;
            }

            var actionGroups = actionMenuHost.Groups;
            // A null group collection is left alone and is not created here.
            if (actionGroups == null)
            {
                return;
            }

            // Only an empty host gets the default group, so a host that already has groups keeps
            // them unchanged.
            if (actionGroups.Count == 0)
            {
                actionGroups.Add(new ActionGroup()
                {
                    DisplayName = _actionGroup
                });
            }
        }

        private static IEnumerable<string> GetSymbolNamesFromActionGroup(ActionMenuHost actionMenuHost)
        {
            List<string> symbolNames = new List<string>();

            if (actionMenuHost == null)
            {
                return symbolNames;
            }

            foreach (IActionGroup actionGroup in actionMenuHost.Groups)
            {
                if (!string.IsNullOrEmpty(actionGroup.SymbolName))
                {
                    symbolNames.Add(actionGroup.SymbolName);
                }

                // Each group's own name comes before its item names. Duplicates are kept, and
                // blank names are skipped.
                symbolNames.AddRange(actionGroup.Items.Where(a => !string.IsNullOrEmpty(a.SymbolName)).Select(a => a.SymbolName));
            }

            return symbolNames;
        }

        private static IEnumerable<object> GetActionMenusItems(ActionMenuHost actionMenuHost, string symbolName)
        {
            // Lazy iterator, so matching happens only as the caller enumerates.
            foreach (IActionGroup actionGroup in actionMenuHost.Groups)
            {
                if (actionGroup.SymbolName == symbolName)
                {
                    yield return actionGroup;
                }

                foreach (IActionItem actionItem in actionGroup.Items)
                {
                    if (actionItem.SymbolName == symbolName)
                    {
                        yield return actionItem;
                    }
                }
            }
        }
    }
}
