using System.Collections.Generic;
using System.Windows;
using Core.Api.Actions.Interfaces;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The actions an element runs (the attached "Actions" property of any screen element).</summary>
    public static class ActionProperties
    {
        /// <summary>
        /// Registered without metadata, so the default is null: GetActions returns null for an
        /// element that was never given a list.
        /// </summary>
        public static readonly DependencyProperty ActionsProperty =
            DependencyProperty.RegisterAttached("Actions", typeof(IList<IAction>), typeof(ActionProperties));

        public static IList<IAction> GetActions(DependencyObject element)
        {
            return (IList<IAction>)element.GetValue(ActionsProperty);
        }

        public static void SetActions(DependencyObject element, IList<IAction> actions)
        {
            element.SetValue(ActionsProperty, actions);
        }
    }
}
