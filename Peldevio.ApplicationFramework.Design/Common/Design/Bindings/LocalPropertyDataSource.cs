using System;
using System.Collections.Generic;
using System.Linq;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Controls.Screen.Bindings;

namespace Peldevio.ApplicationFramework.Common.Design.Bindings
{
    /// <summary>The screen's own (local) properties as a data source: one binding source per property name. New ones are made on the screen, not here.</summary>
    public class LocalPropertyDataSource : IDataSource
    {
        private readonly List<BindingSourceDescription> m_Items;

        public LocalPropertyDataSource(string name, IEnumerable<string> propertyNames)
        {
            Name = name;
            m_Items = propertyNames.Select(p => (BindingSourceDescription)new LocalPropertyBindingSourceDescription(p)).ToList();
        }

        public string Name { get; private set; }

        public bool IsDefault
        {
            get { return false; }
        }

        public bool IsAddSupported
        {
            get { return false; }
        }

        public ICollection<BindingSourceDescription> Items
        {
            get { return m_Items; }
        }

        public BindingSourceDescription AddNew(string name)
        {
            throw new NotSupportedException();
        }
    }
}
