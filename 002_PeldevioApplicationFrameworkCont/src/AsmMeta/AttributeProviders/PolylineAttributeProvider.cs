/*
 * Maps the WPF Polyline shape to the framework's PolylineCF control, marks it as unable to save
 * variations and routes scripting through PolylineAdapter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Shapes;
using Core.Controls.Api.AsmMeta;
using Core.Controls.Api.Mappings;
using Core.Controls.Api.Script;
using Core.Controls.Api.Variations;

namespace Peldevio.ApplicationFramework.Controls.AsmMeta.AttributeProviders
{
    public class PolylineAttributeProvider : IAttributeProvider
    {
        public bool IsSupporting(Type type)
        {
            return type == typeof(Polyline);
        }

        /// <summary>
        /// As an iterator, this creates new attribute instances on each enumeration and ignores the
        /// type argument.
        /// </summary>
        public IEnumerable<Attribute> ProvideFor(Type type)
        {
            yield return new MappedCFTypeAttribute(typeof (Peldevio.ApplicationFramework.Controls.Controls.PolylineCF));
            yield return new SupportsSaveVariationAttribute(false);
            yield return new ScriptAdapterAttribute(typeof(Script.PolylineAdapter));
        }
    }
}
