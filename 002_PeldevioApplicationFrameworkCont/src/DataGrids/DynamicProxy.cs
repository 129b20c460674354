/*
 * Wraps an object as a dynamic object whose members are looked up by name in a shared set of
 * property descriptors. Member reads and writes on the proxy become descriptor GetValue and
 * SetValue calls on the wrapped object. When the wrapped object raises PropertyChanged, the proxy
 * raises it again under the names of the dynamic descriptors that depend on the changed property.
 * The subscription is either a direct handler, which keeps the proxy reachable from the wrapped
 * object, or a weak handler that lets the proxy be collected.
 */
using System;
using System.ComponentModel;
using System.Dynamic;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    public class DynamicProxy : DynamicObject, INotifyPropertyChanged
    {
        private readonly DynamicProxyDescriptors _dynamicProxyDescriptors;
        private readonly object _proxiedObject;

        public DynamicProxy(DynamicProxyDescriptors dynamicProxyDescriptors, object proxiedObject,
            PropertyChangedListeningMode propertyChangedListeningMode)
        {
            _dynamicProxyDescriptors = dynamicProxyDescriptors;
            _proxiedObject = proxiedObject;
            // A null proxiedObject throws here. Objects without change notification get no
            // subscription, and a mode other than the two checked here subscribes nothing.
            if (typeof(INotifyPropertyChanged).IsAssignableFrom(proxiedObject.GetType()))
            {
                if (propertyChangedListeningMode == PropertyChangedListeningMode.Handler)
                    ((INotifyPropertyChanged) proxiedObject).PropertyChanged +=
                        ProxiedObjectPropertyChangedEventHandler;
                if (propertyChangedListeningMode == PropertyChangedListeningMode.WeakHandler)
                {
                    var notify = (INotifyPropertyChanged) proxiedObject;
                    // The removal lambda captures only the wrapped object and not the proxy, so
                    // the handler's weak reference is its only link back to this instance.
                    notify.PropertyChanged +=
                        new DynamicProxyPropertyChangedWeakEventHandler(this,
                            removeHandler => notify.PropertyChanged -= removeHandler);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public object ProxiedObject => _proxiedObject;

        public void ProxiedObjectPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;
            // Example: a descriptor "FullName" that depends on ["First", "Last"] turns a change of
            // "First" into a PropertyChanged for "FullName". Descriptors that are not
            // IDynamicPropertyDescriptor are skipped.
            foreach (var pd in _dynamicProxyDescriptors.PropertyDescriptorsDictionary.Values)
            {
                var ddpd = pd as IDynamicPropertyDescriptor;
                if (ddpd == null)
                    continue;
                if (ddpd.SourcePropertiesDependentOn.Contains(propertyName))
                {
                    RaisePropertyChanged(pd.Name);
                }
            }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            try
            {
                // An unknown name throws from the dictionary indexer. That and any getter failure
                // are rethrown as InvalidOperationException, so this method never returns false.
                result = _dynamicProxyDescriptors.PropertyDescriptorsDictionary[binder.Name].GetValue(ProxiedObject);
                return true;
            }
            catch (System.Exception ex)
            {
                throw new InvalidOperationException(string.Format("Invalid property '{0}'", binder.Name), ex);
            }
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            try
            {
                _dynamicProxyDescriptors.PropertyDescriptorsDictionary[binder.Name].SetValue(ProxiedObject, value);
                return true;
            }
            catch (System.Exception ex)
            {
                throw new InvalidOperationException(string.Format("Invalid property '{0}'", binder.Name), ex);
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
