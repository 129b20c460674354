/*
 * Provides design-time support for ReferenceSampleControl. A designer helper stamps creation and
 * modification times on the control's custom value. Two type converters chain together so that
 * value can be written out as code. ReferenceSampleCustomValueTypeConverter turns a
 * ReferenceSampleCustomValue into a ReferenceSampleCustomValueCF that carries the same Created and
 * Modified times. ReferenceSampleCustomValueCFTypeConverter then turns that CF value into an
 * InstanceDescriptor naming its two-DateTime constructor, which a code serializer can emit as a
 * constructor call. The first converter also exposes the value's properties so a property grid can
 * expand it.
 */
using Peldevio.ApplicationFramework.Controls.Designer;
using Peldevio.ApplicationFramework.Controls.ReferenceSample.Control;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.ReferenceSample.Control
{
    public class ReferenceSampleControlDesignerHelper : ControlDesignerBase
    {
        public ReferenceSampleControlDesignerHelper(IServiceProvider serviceProvider) : base(serviceProvider)
        {

        }

        /// <summary>
        /// Base finalization runs first, then the control is cast. Any control that is not a
        /// ReferenceSampleControl throws InvalidCastException. The method returns true on every
        /// path that completes.
        /// </summary>
        protected override bool FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues)
        {
            base.FinalizeCreateControl(control, initializationValues);
            var controlValue = (ReferenceSampleControl)control;

            // Created is set only when the control has no value yet, so an existing value keeps
            // its original creation time.
            if (controlValue.CustomValue == null)
            {
                controlValue.CustomValue = new ReferenceSampleCustomValue
                {
                    Created = DateTime.Now
                };
            }

            // Modified is refreshed on every call. For a brand-new value, Created and Modified
            // come from two separate reads of DateTime.Now.
            controlValue.CustomValue.Modified = DateTime.Now;
            return true;
        }
    }

    public class ReferenceSampleCustomValueCFTypeConverter : TypeConverter
    {
        public override bool CanConvertTo(
            ITypeDescriptorContext context, Type destinationType)
        {
            // Advertising InstanceDescriptor lets code serializers request a constructor
            // description. Every other destination type falls back to the base converter.
            if (destinationType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(
                context, destinationType);
        }

        public override object ConvertTo(
            ITypeDescriptorContext context,
            CultureInfo culture,
            object value, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
            {
                var customValue = (ReferenceSampleCustomValueCF)value;
                // The lookup needs a public constructor taking exactly (DateTime, DateTime). The
                // arguments below are passed as Created then Modified, so they must match that
                // parameter order.
                var ctor =
                    typeof(ReferenceSampleCustomValueCF)
                        .GetConstructor(new Type[2]
                        {
                            typeof (DateTime),
                            typeof (DateTime)
                        });
                return new InstanceDescriptor(
                    ctor,
                    new DateTime[2]
                    {
                        customValue.Created,
                        customValue.Modified
                    });
            }
            return base.ConvertTo(context,
                culture, value, destinationType);
        }
    }

    public class ReferenceSampleCustomValueTypeConverter : TypeConverter
    {
        public override bool CanConvertTo(
            ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(ReferenceSampleCustomValueCF))
                return true;
            return base.CanConvertTo(
                context, destinationType);
        }

        public override object ConvertTo(
            ITypeDescriptorContext context, CultureInfo culture,
            object value, Type destinationType)
        {
            if (destinationType == typeof(ReferenceSampleCustomValueCF))
            {
                // value is cast directly, so anything other than a ReferenceSampleCustomValue
                // throws here.
                var reference = (ReferenceSampleCustomValue)value;
                return new ReferenceSampleCustomValueCF(
                    reference.Created,
                    reference.Modified);
            }
            return base.ConvertTo(context, culture,
                value, destinationType);
        }

        public override PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context, Object value,
            Attribute[] attributes)
        {
            // The context and the value are ignored. The descriptors come from the
            // ReferenceSampleCustomValue type, filtered by the given attributes. Together with
            // GetPropertiesSupported returning true, this lets a grid show the value's members as
            // sub-properties.
            return TypeDescriptor.GetProperties(typeof(ReferenceSampleCustomValue), attributes);
        }

        public override bool GetPropertiesSupported(
            ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
