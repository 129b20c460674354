using System;
using System.Collections.Generic;
using System.Windows.Shapes;
using Core.Controls.Api.AsmMeta;
using Core.Controls.Api.Mappings;
using Core.Controls.Api.Script;
using Core.Controls.Api.Variations;
using Core.Controls.Api.Visualization;

namespace Peldevio.ApplicationFramework.Controls.AsmMeta.AttributeProviders
{
    public class LineAttributeProvider : IAttributeProvider
    {
        public bool IsSupporting(Type type)
        {
            return type == typeof(Line);
        }

        /// <summary>
        /// Iterator method, so each enumeration creates new attribute instances. Lines map to the
        /// framework Line control, cannot save variations, are scripted through LineCFAdapter and are
        /// marked non-rotatable.
        /// </summary>
        public IEnumerable<Attribute> ProvideFor(Type type)
        {
            yield return new MappedCFTypeAttribute(typeof (Peldevio.ApplicationFramework.Controls.Controls.Line));
            yield return new SupportsSaveVariationAttribute(false);
            yield return new ScriptAdapterAttribute(typeof (Script.LineCFAdapter));
            yield return new NonRotatableAttribute();
        }
    }
}
