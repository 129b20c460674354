/*
 * Bundles a string interval with the binding source, value converter and converter parameter that
 * belong with it. All four are set once in the constructor and are read-only afterwards through
 * private setters.
 */
using System.Windows.Data;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.Dynamics;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class StringIntervalUndoInfo
    {
        /// <summary>
        /// No argument is checked, so nulls are stored as given.
        /// </summary>
        public StringIntervalUndoInfo(StringInterval stringInterval, BindingSourceDescription bindingSourceDescription, IValueConverter converter, object converterParameter)
        {
            this.StringInterval = stringInterval;

            this.BindingSourceDescription = bindingSourceDescription;

            this.Converter = converter;

            this.ConverterParameter = converterParameter;
        }

        public StringInterval StringInterval { get; private set; }

        public BindingSourceDescription BindingSourceDescription { get; private set; }

        public IValueConverter Converter { get; private set; }

        public object ConverterParameter { get; private set; }
    }
}
