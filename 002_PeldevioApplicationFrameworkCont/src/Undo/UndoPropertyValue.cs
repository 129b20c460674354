/*
 * Pairs a saved property value with the BaseValueSource it came from, both set in the constructor
 * and read-only afterwards.
 */
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoPropertyValue
    {
        public UndoPropertyValue(object value, BaseValueSource baseValueSource)
        {
            this.Value = value;

            this.BaseValueSource = baseValueSource;
        }

        public object Value { get; private set; }

        public BaseValueSource BaseValueSource { get; private set; }
    }
}
