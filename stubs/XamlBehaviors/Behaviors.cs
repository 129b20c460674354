// A stand-in for Microsoft.Xaml.Behaviors (the XAML behaviors library), not the real thing: Behavior<T> as 002
// derives from it, Interaction.Behaviors, and the Interaction.Triggers / EventTrigger / InvokeCommandAction that 002's XAML names.
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsPrefix("http://schemas.microsoft.com/xaml/behaviors", "i")]

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>Something that attaches to one element: behaviors and triggers.</summary>
    public abstract class AttachableBase : Freezable
    {
        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject dependencyObject)
        {
            AssociatedObject = dependencyObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached() { }
        protected virtual void OnDetaching() { }
        protected override Freezable CreateInstanceCore() { return (Freezable)Activator.CreateInstance(GetType()); }
    }

    public abstract class Behavior : AttachableBase { }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected new T AssociatedObject { get { return (T)base.AssociatedObject; } }
    }

    public abstract class TriggerAction : Freezable
    {
        protected internal abstract void Invoke(object parameter);
        protected override Freezable CreateInstanceCore() { return (Freezable)Activator.CreateInstance(GetType()); }
    }

    public class TriggerActionCollection : FreezableCollection<TriggerAction> { }

    public abstract class TriggerBase : AttachableBase
    {
        // A dependency property, so that the actions' bindings find the element's data context.
        private static readonly DependencyProperty ActionsProperty =
            DependencyProperty.Register("Actions", typeof(TriggerActionCollection), typeof(TriggerBase));

        public TriggerBase() { SetValue(ActionsProperty, new TriggerActionCollection()); }

        public TriggerActionCollection Actions { get { return (TriggerActionCollection)GetValue(ActionsProperty); } }

        protected void InvokeActions(object parameter)
        {
            foreach (TriggerAction action in Actions)
                action.Invoke(parameter);
        }
    }

    /// <summary>Runs its actions when the named event of the element it is attached to fires.</summary>
    [ContentProperty("Actions")]
    public class EventTrigger : TriggerBase
    {
        private string m_EventName;
        private EventInfo m_Event;
        private Delegate m_Handler;

        public string EventName
        {
            get { return m_EventName; }
            set { Unhook(); m_EventName = value; Hook(); }
        }

        protected override void OnAttached() { Hook(); }
        protected override void OnDetaching() { Unhook(); }

        private void Hook()
        {
            if (AssociatedObject == null || string.IsNullOrEmpty(m_EventName))
                return;
            m_Event = AssociatedObject.GetType().GetEvent(m_EventName);
            if (m_Event == null)
                throw new ArgumentException("No event " + m_EventName + " on " + AssociatedObject.GetType().Name);
            m_Handler = Delegate.CreateDelegate(m_Event.EventHandlerType, this, GetType().GetMethod("OnEvent", BindingFlags.NonPublic | BindingFlags.Instance));
            m_Event.AddEventHandler(AssociatedObject, m_Handler);
        }

        private void Unhook()
        {
            if (m_Event != null)
                m_Event.RemoveEventHandler(AssociatedObject, m_Handler);
            m_Event = null;
            m_Handler = null;
        }

        private void OnEvent(object sender, EventArgs eventArgs) { InvokeActions(eventArgs); }
    }

    public class TriggerCollection : FreezableCollection<TriggerBase>
    {
        internal DependencyObject Owner;

        public TriggerCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += (s, e) =>
            {
                if (Owner == null) return;
                if (e.OldItems != null) foreach (TriggerBase t in e.OldItems) t.Detach();
                if (e.NewItems != null) foreach (TriggerBase t in e.NewItems) t.Attach(Owner);
            };
        }
    }

    public class BehaviorCollection : FreezableCollection<Behavior>
    {
        internal DependencyObject Owner;

        public BehaviorCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += (s, e) =>
            {
                if (Owner == null) return;
                if (e.OldItems != null) foreach (Behavior b in e.OldItems) b.Detach();
                if (e.NewItems != null) foreach (Behavior b in e.NewItems) b.Attach(Owner);
            };
        }
    }

    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection { Owner = obj };
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }

        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection { Owner = obj };
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class InvokeCommandAction : TriggerAction
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(InvokeCommandAction));
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(InvokeCommandAction));

        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public object CommandParameter { get { return GetValue(CommandParameterProperty); } set { SetValue(CommandParameterProperty, value); } }

        protected internal override void Invoke(object parameter)
        {
            ICommand command = Command;
            if (command != null && command.CanExecute(CommandParameter))
                command.Execute(CommandParameter);
        }
    }
}
