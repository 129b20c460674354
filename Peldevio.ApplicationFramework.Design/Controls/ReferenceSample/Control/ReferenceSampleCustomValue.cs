using System;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.ReferenceSample.Control
{
    /// <summary>
    /// The custom value of the reference sample control: when it was created and last modified. Its converter (in
    /// the controls library) turns it into the runtime value and shows its properties in the property grid.
    /// </summary>
    [TypeConverter("Peldevio.ApplicationFramework.Controls.ReferenceSample.Control.ReferenceSampleCustomValueTypeConverter, Peldevio.ApplicationFramework.Controls")]
    public class ReferenceSampleCustomValue
    {
        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }
    }
}
