/*
 * Gives the associated WPF control keyboard focus whenever the base behavior's notified command
 * executes; the command parameter is ignored.
 */
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;
using Peldevio.ApplicationFramework.Common.Behaviors;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Behaviors
{
    public class SetFocusBehavior : ExecuteNotifiedCommandBehavior
    {
        protected override void Executed(object parameter)
        {
            AssociatedObject.Focus();
        }
    }
}
