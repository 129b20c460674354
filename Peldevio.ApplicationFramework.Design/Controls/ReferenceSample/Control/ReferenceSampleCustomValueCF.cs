using System;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.ReferenceSample.Control
{
    /// <summary>The runtime form of the reference sample's custom value; the designer writes it as a call to its constructor.</summary>
    [TypeConverter("Peldevio.ApplicationFramework.Controls.ReferenceSample.Control.ReferenceSampleCustomValueCFTypeConverter, Peldevio.ApplicationFramework.Controls")]
    public class ReferenceSampleCustomValueCF
    {
        public ReferenceSampleCustomValueCF(DateTime created, DateTime modified)
        {
            Created = created;
            Modified = modified;
        }

        public DateTime Created { get; private set; }

        public DateTime Modified { get; private set; }
    }
}
