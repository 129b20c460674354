using Peldevio.ApplicationFramework.Common.ComPorts;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Serialization;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Design
{
    /// <summary>
    /// The rules of the dynamics intervals (one type for the program and the designer) and of the text-ID texts that
    /// 002's copy/paste and undo of texts rest on; they run under Mono's WindowsBase.
    /// </summary>
    public class DesignDynamicsRulesTests
    {
        [Fact]
        public void CopiedIntervalsKeepTheirOrderAndMapAsTheOriginals()
        {
            var source = new StringIntervalMapper { DefaultValue = "?" };
            source.AddInterval(0, 0, "Off");
            source.AddInterval(1, 5, "Low");
            // The copy starts from an empty list. Adding one by one in the source's order keeps
            // the mapping order.
            var copy = new StringIntervalMapper { Intervals = new StringIntervalList() };
            foreach (StringInterval interval in source.Intervals)
                copy.AddInterval(interval.Start, interval.End, interval.Value);

            Assert.Equal(new[] { "Off", "Low" }, new[] { copy.Intervals[0].Value, copy.Intervals[1].Value });
            // Interval ends are inclusive, so 5 still maps to "Low".
            Assert.Equal("Low", copy.Map(5));
            // The copy has no DefaultValue, so a value outside every interval maps to null. The
            // source falls back to "?".
            Assert.Equal(null, copy.Map(6));
            Assert.Equal("?", source.Map(6));
            // The designer binds the value through its dependency property: the same value the runtime reads.
            copy.Intervals[1].SetValue(Interval<string>.ValueProperty, "Normal");
            Assert.Equal("Normal", copy.Map(3));

            copy.ClearIntervals();
            Assert.Empty(copy.Intervals);
        }

        [Fact]
        public void AnIntervalSnapshotIsIndependentOfTheLiveInterval()
        {
            var owner = new SymbolInterval();
            var live = new StringInterval { Start = 2, End = 4, Value = "Text", Owner = owner };
            // Start and End come back as doubles, which is why the expected values are 2.0 and
            // 4.0.
            var clone = (StringInterval)live.Clone();
            live.Value = "Edited";
            Assert.Equal(new object[] { 2.0, 4.0, "Text" }, new object[] { clone.Start, clone.End, clone.Value });
            // Mono's dependency objects have no Equals: intervals and owners are compared by reference.
            Assert.Same(owner, clone.Owner);
        }

        [Fact]
        public void TextIdTextsNameTheirTextIdAndOtherTextsStayTexts()
        {
            string text = TextIdSerializationHelper.GetTextIdFormattedString(42);
            uint textId = 0;
            Assert.True(TextIdSerializationHelperCF.TryGetTextIdFromTextIdFormattedString(text, ref textId));
            Assert.Equal(42u, textId);

            // A non-zero value shows that failed parses leave the ref argument untouched.
            textId = 7;
            // Plain text, a malformed id and null must all return false without throwing.
            foreach (string other in new[] { "Pump 42", "{TextID 4x}", null })
            {
                Assert.False(TextIdSerializationHelperCF.IsTextIdFormattedString(other));
                Assert.False(TextIdSerializationHelperCF.TryGetTextIdFromTextIdFormattedString(other, ref textId));
            }
            Assert.Equal(7u, textId);
        }

        [Fact]
        public void PortModesGoByTheirListNamesAndUnknownNamesMeanTheSerialMode()
        {
            string name = ComPortHelper.ConvertPortModeEnumToPortModeString(PortMode.RS485_Half_Duplex);
            // The list name uses spaces where the enum name uses underscores.
            Assert.Equal("RS485 Half Duplex", name);
            Assert.Equal(PortMode.RS485_Half_Duplex, ComPortHelper.ConvertPortModeStringToPortModeEnum(name));
            // Names are matched without regard to case.
            Assert.Equal(PortMode.RS232, ComPortHelper.ConvertPortModeStringToPortModeEnum("rs232"));
            // Unknown names and numeric text both fall back to SerialMode.
            Assert.Equal(PortMode.SerialMode, ComPortHelper.ConvertPortModeStringToPortModeEnum("USB"));
            Assert.Equal(PortMode.SerialMode, ComPortHelper.ConvertPortModeStringToPortModeEnum("7"));
        }
    }
}
