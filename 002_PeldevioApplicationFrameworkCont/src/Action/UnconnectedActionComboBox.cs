/*
 * Shows and picks an action without applying it. IsMultiAction is forced to false by a metadata
 * override whose coercion always returns false, and ApplyActionOnSelection is switched off.
 * SelectAction only records the selected item as ActionInfo. Changes to Action or IsMultiAction
 * call SetSelectedAction, which shows the current Action.
 */
using Core.Api.Actions.Interfaces;
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    public class UnconnectedActionComboBox : ActionComboBox
    {
        public static readonly DependencyProperty ActionProperty;

        static UnconnectedActionComboBox()
        {
            var metaData = new FrameworkPropertyMetadata(false, OnActionChanged);
            metaData.CoerceValueCallback += (a, value) => false;

            IsMultiActionProperty.OverrideMetadata(typeof(UnconnectedActionComboBox), metaData);

            // Shares ActionControl's Action property but adds its own change callback.
            ActionProperty = ActionControl.ActionProperty.AddOwner(typeof(UnconnectedActionComboBox), new FrameworkPropertyMetadata(OnActionChanged));
        }

        public UnconnectedActionComboBox()
            : base()
        {
            this.ApplyActionOnSelection = false;
        }

        public IAction Action { get { return this.GetValue(ActionProperty) as IAction; } set { this.SetValue(ActionProperty, value); } }
        public IActionInfo ActionInfo { get; private set; }

        public override Core.Controls.Api.Actions.Interfaces.IActionEditor SelectAction()
        {
            this.ActionInfo = this.SelectedItem as IActionInfo;
            // No editor is created; the choice is kept only in ActionInfo.
            return null;
        }

        private static void OnActionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((UnconnectedActionComboBox)d).SetSelectedAction();
        }

        protected override void SetSelectedAction()
        {
            base.SetSelectedAction(Action);
        }
    }
}
