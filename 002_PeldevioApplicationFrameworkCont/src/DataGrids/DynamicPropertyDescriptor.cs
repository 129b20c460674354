/*
 * Describes a computed property of T for data binding. Reads and writes go through the given
 * delegates instead of reflection. The descriptor also records which source properties of T its
 * value depends on, so change notifications can be forwarded under its own name. An optional
 * sorter supplies a separate sort key, and a supplied display name overrides the base one.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    public partial class DynamicPropertyDescriptor<T, TV> : PropertyDescriptor, IDynamicPropertyDescriptor where T : class
    {
        private readonly Func<T, TV> reader;
        private readonly Func<T, object> _sorter;
        private readonly Action<T, TV> writer;
        private readonly string displayName;

        /// <summary>
        /// Sort-enabled variant: it chains with a null display name, so DisplayName falls back to
        /// the base value, and then stores the sorter that GetValueForSort uses.
        /// </summary>
        public DynamicPropertyDescriptor(string name, Func<T, TV> reader, Action<T, TV> writer, Attribute[] attributes,
            string[] sourcePropertiesDependentOn, Func<T, object> sorter)
            : this(name, reader, writer, attributes, sourcePropertiesDependentOn, (string)null)
        {
            _sorter = sorter;
        }

        /// <summary>
        /// A property named name whose value reader and writer (null: read-only) give; it changes
        /// when the listed source properties change.
        /// </summary>
        public DynamicPropertyDescriptor(string name, Func<T, TV> reader, Action<T, TV> writer, Attribute[] attributes,
            string[] sourcePropertiesDependentOn, string displayName)
            : base(name, attributes)
        {
            this.reader = reader;
            this.writer = writer;
            this.displayName = displayName;
            // The list is always created, so it is empty rather than null when no source
            // properties are given.
            SourcePropertiesDependentOn = new System.Collections.Generic.List<string>();
            if (sourcePropertiesDependentOn != null)
                AddSourceProperties(sourcePropertiesDependentOn);
        }

        public override string DisplayName => displayName ?? base.DisplayName;


        public System.Collections.Generic.IList<string> SourcePropertiesDependentOn
        {
            get;
            protected set;
        }

        private void AddSourceProperties(string[] propertyNames)
        {
            // Repeats are found by comparing the count with the distinct count. For example, ["A",
            // "B", "A"] gives 3 against 2 and throws before anything is added.
            if (propertyNames.Count() != propertyNames.Distinct().Count())
                throw new Exception("Duplicated properties in dependent property list");

            foreach (var propertyName in propertyNames)
                SourcePropertiesDependentOn.Add(propertyName);
        }

        public override bool CanResetValue(object component) => false;
        public override Type ComponentType => typeof(T);

        public override object GetValue(object component) => reader(component as T);

        /// <summary>
        /// Returns the sorter's key when one was supplied and the displayed value otherwise, so a
        /// grid can sort by something other than what it shows.
        /// </summary>
        public object GetValueForSort(object component)
        {
            if (_sorter == null)
                return GetValue(component);

            return _sorter(component as T);
        }

        public override bool IsReadOnly => (writer == null);
        
        public override Type PropertyType => typeof(TV);

        public override void ResetValue(object component) => throw new NotSupportedException();

        /// <summary>
        /// The cast unboxes or converts to TV, and a value of another type throws
        /// InvalidCastException. A component that is not a T reaches the writer as null, as it does
        /// in GetValue.
        /// </summary>
        public override void SetValue(object component, object value) => writer(component as T, (TV) value);
        public override bool ShouldSerializeValue(object component) => true;
    }
}
