using System;
using System.ComponentModel;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.ActionMenu
{
    /// <summary>An entry of an action menu: caption and symbol (its actions are attached through ActionProperties).</summary>
    public class ActionItem : DependencyObject, IActionItem, ICloneable
    {
        public static readonly DependencyProperty DisplayNameProperty =
            DependencyProperty.Register("DisplayName", typeof(string), typeof(ActionItem));

        public static readonly DependencyProperty SymbolNameProperty =
            DependencyProperty.Register("SymbolName", typeof(string), typeof(ActionItem));

        [Localizable(true)]
        public string DisplayName
        {
            get { return (string)GetValue(DisplayNameProperty); }
            set { SetValue(DisplayNameProperty, value); }
        }

        public string SymbolName
        {
            get { return (string)GetValue(SymbolNameProperty); }
            set { SetValue(SymbolNameProperty, value); }
        }

        /// <summary>The group whose entries hold this item (set by the group).</summary>
        public IActionGroup Group { get; internal set; }

        /// <summary>A copy with the same caption, symbol and actions, in no group yet.</summary>
        public object Clone()
        {
            ActionItem clone = new ActionItem { DisplayName = DisplayName, SymbolName = SymbolName };
            ActionProperties.SetActions(clone, ActionProperties.GetActions(this));
            return clone;
        }
    }
}
