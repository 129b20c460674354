using System;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Controls.Api.Bindings.PropertyBinders;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>
    /// Binds a property of a screen object to a data item (a proxy from <see cref="DataItemProxyFactory"/>) through a
    /// converter: every change of the data item's value is shown in the property; per the update mode, a change of the
    /// property is written back to the data item. On a <see cref="BindableObject"/> the binding moves the values itself
    /// (it is attached when added to the object's DataBindings); on a control, WinForms' own binding does it and the
    /// converter acts in Format/Parse. A drawn object has no focus to validate on: OnValidation writes back, as
    /// OnPropertyChanged does, when the property changes.
    /// </summary>
    public class DynamicBinding : Binding
    {
        private readonly IValueConverterCF m_Converter;
        private readonly string m_DataMember;
        private IBindableComponent m_Component;
        private PropertyDescriptor m_TargetProperty;
        private PropertyDescriptor m_SourceProperty;
        private bool m_Updating;

        public DynamicBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled,
            DataSourceUpdateMode dataSourceUpdateMode, IValueConverterCF converter)
            : base(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode)
        {
            m_Converter = converter;
            m_DataMember = dataMember;
        }

        public IValueConverterCF Converter
        {
            get { return m_Converter; }
        }

        internal void Attach(IBindableComponent component)
        {
            Detach();
            m_TargetProperty = TypeDescriptor.GetProperties(component).Find(PropertyName, false);
            m_SourceProperty = DataSource == null ? null : TypeDescriptor.GetProperties(DataSource).Find(m_DataMember, false);
            if (m_TargetProperty == null || m_SourceProperty == null)
                return;
            m_Component = component;
            INotifyPropertyChanged source = DataSource as INotifyPropertyChanged;
            if (source != null)
                source.PropertyChanged += OnSourcePropertyChanged;
            INotifyPropertyChanged target = component as INotifyPropertyChanged;
            if (target != null)
                target.PropertyChanged += OnTargetPropertyChanged;
            PushValue();
        }

        internal void Detach()
        {
            if (m_Component == null)
                return;
            INotifyPropertyChanged source = DataSource as INotifyPropertyChanged;
            if (source != null)
                source.PropertyChanged -= OnSourcePropertyChanged;
            INotifyPropertyChanged target = m_Component as INotifyPropertyChanged;
            if (target != null)
                target.PropertyChanged -= OnTargetPropertyChanged;
            m_Component = null;
        }

        /// <summary>Data item value -> property, through the converter.</summary>
        public void PushValue()
        {
            if (m_Component == null)
                return;
            object value = m_SourceProperty.GetValue(DataSource);
            if (m_Converter != null)
                value = m_Converter.Convert(value, m_TargetProperty.PropertyType);
            m_Updating = true;
            try
            {
                m_TargetProperty.SetValue(m_Component, value);
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>
        /// Property value -> data item, through the converter (not for DataSourceUpdateMode.Never); then the property
        /// shows what the data item took (a whole-number tag keeps 4 of 4.5).
        /// </summary>
        public void PullValue()
        {
            if (m_Component == null || DataSourceUpdateMode == DataSourceUpdateMode.Never)
                return;
            object value = m_TargetProperty.GetValue(m_Component);
            if (m_Converter != null)
                value = m_Converter.ConvertBack(value, m_SourceProperty.PropertyType);
            if (value == null && m_SourceProperty.PropertyType.IsValueType)
                return;
            if (value != null && !m_SourceProperty.PropertyType.IsInstanceOfType(value))
                value = m_SourceProperty.PropertyType == typeof(VariantValue)
                    ? new VariantValue(value)
                    : Convert.ChangeType(value, m_SourceProperty.PropertyType);
            m_Updating = true;
            try
            {
                m_SourceProperty.SetValue(DataSource, value);
            }
            finally
            {
                m_Updating = false;
            }
            PushValue();
        }

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!m_Updating && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == m_DataMember))
                PushValue();
        }

        private void OnTargetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!m_Updating && e.PropertyName == PropertyName)
                PullValue();
        }

        protected override void OnFormat(ConvertEventArgs cevent)
        {
            if (m_Converter != null)
                cevent.Value = m_Converter.Convert(cevent.Value, cevent.DesiredType);
            base.OnFormat(cevent);
        }

        protected override void OnParse(ConvertEventArgs cevent)
        {
            if (m_Converter != null)
                cevent.Value = m_Converter.ConvertBack(cevent.Value, cevent.DesiredType);
            base.OnParse(cevent);
        }
    }
}
