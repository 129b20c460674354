/*
 * Supplies mapped property and event attributes for WPF Shape types. IsSupporting accepts Shape
 * and its subclasses, and ProvideFor yields the same fixed list whatever type it is given.
 */
using System;
using System.Collections.Generic;
using Core.Controls.Api.AsmMeta;
using Core.Controls.Api.Mappings;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using System.Windows.Shapes;

namespace Peldevio.ApplicationFramework.Controls.AsmMeta.AttributeProviders
{
    public class ShapeAttributeProvider : IAttributeProvider
    {
        public bool IsSupporting(Type type)
        {
            // A null type fails this assertion before it reaches IsAssignableFrom.
            Assert.IsNotNull(type, CommonResources.Instance.General.Type_Required);
            return typeof(Shape).IsAssignableFrom(type);
        }

        /// <inheritdoc/>
        public IEnumerable<Attribute> ProvideFor(Type type)
        {
            // The sequence is lazy, so new attribute instances are created on each enumeration:
            // two property mappings, a nullable Guid and a string, then five mouse event mappings.
            yield return new MappedCFPropertyAttribute(CommonResources.Instance.Property.Ui_Template_Guid, typeof(Guid?));
            yield return new MappedCFPropertyAttribute(ControlsResources.Instance.Property.General_Template_Path, typeof(string));
            yield return new MappedCFEventAttribute(CommonResources.Instance.Event.General_MouseDown);
            yield return new MappedCFEventAttribute(CommonResources.Instance.Event.General_MouseEnter);
            yield return new MappedCFEventAttribute(CommonResources.Instance.Event.General_MouseMove);
            yield return new MappedCFEventAttribute(CommonResources.Instance.Event.General_MouseLeave);
            yield return new MappedCFEventAttribute(CommonResources.Instance.Event.General_MouseUp);
        }
    }
}
