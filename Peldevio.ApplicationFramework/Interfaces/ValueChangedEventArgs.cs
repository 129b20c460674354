using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>Tells the old and the new value of a data item whose value changed.</summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(VariantValue oldValue, VariantValue newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public VariantValue OldValue { get; private set; }

        public VariantValue NewValue { get; private set; }
    }
}
