/*
 * Forwards PropertyChanged events from a wrapped object to a DynamicProxy that is held only
 * through a weak reference, so the subscription does not keep the proxy alive. After the proxy has
 * been collected, the next event unsubscribes this handler through the supplied delegate.
 */
using System;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    public class DynamicProxyPropertyChangedWeakEventHandler
    {
        private readonly WeakReference _target;
        private Action<PropertyChangedEventHandler> _unregisterDelegate;
        private readonly PropertyChangedEventHandler _handler;

        public DynamicProxyPropertyChangedWeakEventHandler(DynamicProxy target,
            Action<PropertyChangedEventHandler> unregisterDelegate)
        {
            _target = new WeakReference(target);
            _unregisterDelegate = unregisterDelegate;
            // Delegates over the same instance and method compare equal, so this one removes the
            // delegate that the implicit conversion subscribed.
            _handler = Invoke;
        }

        public void Invoke(object sender, PropertyChangedEventArgs e)
        {
            DynamicProxy target = (DynamicProxy) _target.Target;

            if (target != null)
            {
                target.ProxiedObjectPropertyChangedEventHandler(sender, e);
            }
            else if (_unregisterDelegate != null)
            {
                _unregisterDelegate(_handler);
                // Cleared so the unsubscribe runs at most once.
                _unregisterDelegate = null;
            }
        }

        public PropertyChangedEventHandler Handler => new PropertyChangedEventHandler(this.Invoke);

        public static implicit operator PropertyChangedEventHandler(DynamicProxyPropertyChangedWeakEventHandler weh)
        {
            return new PropertyChangedEventHandler(weh.Invoke);
        }
    }
}
