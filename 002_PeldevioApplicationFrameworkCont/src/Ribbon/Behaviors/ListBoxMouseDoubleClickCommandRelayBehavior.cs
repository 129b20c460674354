/*
 * Lets a ListBox run a bound ICommand when it is double-clicked: the behavior hooks
 * MouseDoubleClick on attach and unhooks it on detach. The handler executes the command only when
 * one is set, an item is selected and CanExecute allows it.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Behaviors
{
    public class ListBoxMouseDoubleClickCommandRelayBehavior : Behavior<ListBox>
    {
        /// <summary>
        /// Backing dependency property so Command can be data-bound in XAML; it defaults to null,
        /// and while it is null double-clicks do nothing.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            "Command", 
            typeof(ICommand), 
            typeof(ListBoxMouseDoubleClickCommandRelayBehavior), 
            new PropertyMetadata(null));

        public ICommand Command
        {
            get { return (ICommand) GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (Command == null)
                return;
            if (AssociatedObject.SelectedItem == null)
                return;
            // The command receives null as its parameter, not the selected item, so it gets no
            // item from this call.
            if (Command.CanExecute(null))
                Command.Execute(null);
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.MouseDoubleClick += ListBox_MouseDoubleClick;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.MouseDoubleClick -= ListBox_MouseDoubleClick;
            base.OnDetaching();
        }
    }
}
