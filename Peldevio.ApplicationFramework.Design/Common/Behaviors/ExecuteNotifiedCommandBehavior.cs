using System.Windows;
using Microsoft.Xaml.Behaviors;
using Peldevio.ApplicationFramework.Common.Commands;

namespace Peldevio.ApplicationFramework.Common.Behaviors
{
    /// <summary>Lets an element act (Executed) each time the view model's notified command has run.</summary>
    public abstract class ExecuteNotifiedCommandBehavior : Behavior<FrameworkElement>
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(IExecuteNotifiedCommand),
            typeof(ExecuteNotifiedCommandBehavior), new PropertyMetadata(null, OnCommandChanged));

        public IExecuteNotifiedCommand Command
        {
            get { return (IExecuteNotifiedCommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Receives the parameter the command ran with.
        /// </summary>
        protected abstract void Executed(object parameter);

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Unsubscribes so that the command no longer holds the behavior and, through it, the
            // element.
            if (Command != null)
                Command.Executed -= OnCommandExecuted;
        }

        /// <summary>
        /// Moves the subscription from the old command to the new one, so a replaced command no
        /// longer triggers this element.
        /// </summary>
        private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ExecuteNotifiedCommandBehavior behavior = (ExecuteNotifiedCommandBehavior)d;
            if (e.OldValue != null)
                ((IExecuteNotifiedCommand)e.OldValue).Executed -= behavior.OnCommandExecuted;
            if (e.NewValue != null)
                ((IExecuteNotifiedCommand)e.NewValue).Executed += behavior.OnCommandExecuted;
        }

        private void OnCommandExecuted(object sender, ExecutedEventArgs e)
        {
            // A run while no element is attached is ignored.
            if (AssociatedObject != null)
                Executed(e.Parameter);
        }
    }
}
