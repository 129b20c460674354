using System.ComponentModel;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>
    /// A component that takes data bindings like a control does and tells when a property changes.
    /// The <see cref="DynamicBinding"/>s added to its DataBindings move values between it and their data items.
    /// </summary>
    public class BindableObject : Component, IBindableComponent, INotifyPropertyChanged
    {
        private ControlBindingsCollection m_DataBindings;
        private BindingContext m_BindingContext;

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                // Created on first use, and its change handler is hooked up once, so every binding
                // added later gets attached.
                if (m_DataBindings == null)
                {
                    m_DataBindings = new ControlBindingsCollection(this);
                    m_DataBindings.CollectionChanged += OnDataBindingsChanged;
                }
                return m_DataBindings;
            }
        }

        [Browsable(false)]
        public BindingContext BindingContext
        {
            get { return m_BindingContext; }
            // Only stored; nothing here creates a context.
            set { m_BindingContext = value; }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnDataBindingsChanged(object sender, CollectionChangeEventArgs e)
        {
            DynamicBinding binding = e.Element as DynamicBinding;
            // Plain Bindings are left alone; only DynamicBindings move values on this object.
            if (binding == null)
                return;
            // A Refresh action attaches and detaches nothing.
            if (e.Action == CollectionChangeAction.Add)
                binding.Attach(this);
            else if (e.Action == CollectionChangeAction.Remove)
                binding.Detach();
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches so the data items' events no longer reach this object; the bindings stay in
            // the collection.
            if (disposing && m_DataBindings != null)
            {
                foreach (Binding binding in m_DataBindings)
                {
                    DynamicBinding dynamicBinding = binding as DynamicBinding;
                    if (dynamicBinding != null)
                        dynamicBinding.Detach();
                }
            }
            base.Dispose(disposing);
        }
    }
}
