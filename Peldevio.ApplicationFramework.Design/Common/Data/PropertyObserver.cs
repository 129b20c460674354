using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>
    /// Calls a handler when a given property of a source changes. The source is listened to weakly
    /// (PropertyChangedEventManager), so the observer doesn't keep it alive.
    /// </summary>
    public class PropertyObserver<TPropertySource> : IWeakEventListener where TPropertySource : INotifyPropertyChanged
    {
        private readonly Dictionary<string, Action<TPropertySource>> m_PropertyNameToHandlerMap = new Dictionary<string, Action<TPropertySource>>();
        private readonly WeakReference m_PropertySourceRef;

        public PropertyObserver(TPropertySource propertySource)
        {
            if (propertySource == null)
                throw new ArgumentNullException("propertySource");
            // Held weakly so that the observer doesn't keep the source alive.
            m_PropertySourceRef = new WeakReference(propertySource);
        }

        public PropertyObserver<TPropertySource> RegisterHandler(Expression<Func<TPropertySource, object>> expression, Action<TPropertySource> handler)
        {
            if (handler == null)
                throw new ArgumentNullException("handler");
            string propertyName = NotifyPropertyChangedHelper.GetPropertyName(expression);
            // An expression such as x => x.A + 1 names no property and throws here.
            if (propertyName == null)
                throw new ArgumentException("The expression must read a property: " + expression, "expression");
            TPropertySource propertySource = GetPropertySource();
            // When the source has already been collected, nothing is stored and no listener is
            // added.
            if (propertySource != null)
            {
                m_PropertyNameToHandlerMap[propertyName] = handler;
                // The manager also holds this observer weakly, so the caller must keep a reference
                // to it or the handlers stop running.
                PropertyChangedEventManager.AddListener(propertySource, this, propertyName);
            }
            return this;
        }

        public PropertyObserver<TPropertySource> UnregisterHandler(Expression<Func<TPropertySource, object>> expression)
        {
            string propertyName = NotifyPropertyChangedHelper.GetPropertyName(expression);
            TPropertySource propertySource = GetPropertySource();
            // A name that was never registered, or a source already collected, removes nothing.
            if (propertySource != null && m_PropertyNameToHandlerMap.Remove(propertyName))
                PropertyChangedEventManager.RemoveListener(propertySource, this, propertyName);
            return this;
        }

        private TPropertySource GetPropertySource()
        {
            object target = m_PropertySourceRef.Target;
            return target == null ? default(TPropertySource) : (TPropertySource)target;
        }

        bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            // Returns false for any other manager, meaning the event wasn't handled here.
            if (managerType != typeof(PropertyChangedEventManager))
                return false;
            string propertyName = ((PropertyChangedEventArgs)e).PropertyName;
            TPropertySource propertySource = (TPropertySource)sender;
            if (string.IsNullOrEmpty(propertyName))
            {
                // All properties changed: every handler runs.
                foreach (Action<TPropertySource> handler in new List<Action<TPropertySource>>(m_PropertyNameToHandlerMap.Values))
                    handler(propertySource);
            }
            else
            {
                Action<TPropertySource> handler;
                if (m_PropertyNameToHandlerMap.TryGetValue(propertyName, out handler))
                    handler(propertySource);
            }
            return true;
        }
    }
}
