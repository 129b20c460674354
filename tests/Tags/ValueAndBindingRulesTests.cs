using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.OpcClient;
using Xunit;

namespace Peldevio.Tests.Tags
{
    /// <summary>The rules the tags' jobs rest on: VariantValue in scripts, the value converters, data types, bindings.</summary>
    public class ValueAndBindingRulesTests
    {
        /// <summary>
        /// No collection here: these tests use the types alone, without the running program.
        /// </summary>
        [Fact]
        public void VariantValue_ComparesByValueAcrossTypes_AsTheScriptsCompareTagsWithNumbers()
        {
            Assert.True(new VariantValue(4.0) == 4);
            Assert.True(new VariantValue((short)4) == 4);
            // A numeric string compares equal to the number it holds.
            Assert.True(new VariantValue("4") == 4);
            Assert.True((VariantValue)true == 1);
            // A default VariantValue equals both 0 and the empty string.
            Assert.True(default(VariantValue) == 0 && default(VariantValue) == string.Empty);
            Assert.True((VariantValue)10 > (VariantValue)(byte)9);
            // "10" > 9 compares as numbers; compared as text, "10" would sort before "9".
            Assert.True(new VariantValue("10") > 9);
            Assert.True((VariantValue)"abc" != "abd" && (VariantValue)"abc" < "abd");
        }

        [Fact]
        public void VariantValue_ArithmeticAndConversions_AsTheScriptsUseThem()
        {
            VariantValue stage = (short)3;
            stage++;
            stage += 1;
            Assert.Equal(5, stage.Value);
            Assert.Equal(3.5, ((VariantValue)2.5 + 1).Value);
            // Division gives 1.75, not the integer 1.
            Assert.Equal(1.75, ((VariantValue)7 / 4).Value);
            Assert.Equal("Stage 2", ((VariantValue)"Stage " + 2).ToString());
            float real = new VariantValue(2.25);
            Assert.Equal(2.25f, real);
            Assert.Equal("3.5", (string)new VariantValue(3.5));

            // && on VariantValues gives a VariantValue: 1 && 0 is false.
            VariantValue both = (VariantValue)1 && (VariantValue)true, one = (VariantValue)1 && (VariantValue)0;
            Assert.True((bool)both);
            Assert.False((bool)one);
            Assert.True((bool)new VariantValue("True"));
            // Text that is not a boolean throws rather than converting to false.
            Assert.Throws<FormatException>(() => (bool)new VariantValue("abc"));
        }

        [Fact]
        public void Converters_GiveThePropertyItsTypeAndTheTagAVariantValue()
        {
            VariantValueConverterCF variant = VariantValueConverterCF.Default;
            // 3.6 becomes 4: the conversion rounds rather than truncating to 3.
            Assert.Equal(4, variant.Convert(new VariantValue(3.6), typeof(int)));
            Assert.Equal("3.6", variant.Convert(new VariantValue(3.6), typeof(string)));
            Assert.Equal(true, variant.Convert(new VariantValue((short)1), typeof(bool)));
            // A number converts to the enum member of that value: 2 is Tuesday.
            Assert.Equal(DayOfWeek.Tuesday, variant.Convert(new VariantValue(2), typeof(DayOfWeek)));
            Assert.Equal(0, variant.Convert(default(VariantValue), typeof(int)));
            Assert.Equal(new VariantValue(2.5), variant.ConvertBack(2.5, typeof(VariantValue)));

            // Raw hands over the held value itself, changing only its type where the property takes another.
            Assert.Equal((short)20, RawConverterCF.Default.Convert(new VariantValue((short)20), typeof(object)));
            Assert.Equal(20, RawConverterCF.Default.Convert(new VariantValue((short)20), typeof(int)));

            TimeSpanSecondsConverterCF seconds = new TimeSpanSecondsConverterCF();
            // 240 seconds is 4 minutes. Back again, 30 s becomes the double 30.0.
            Assert.Equal(TimeSpan.FromMinutes(4), seconds.Convert(new VariantValue((short)240), typeof(TimeSpan)));
            Assert.Equal(new VariantValue(30.0), seconds.ConvertBack(TimeSpan.FromSeconds(30), typeof(VariantValue)));
        }

        [Fact]
        public void GlobalDataItem_TakesItsDataType_AndTellsOnlyRealChanges()
        {
            GlobalDataItem count = new GlobalDataItem { Name = "Count", DataType = DataType.Int16 };
            List<string> changes = new List<string>();
            count.ValueChange += (sender, e) => changes.Add(e.OldValue.ToString() + ">" + e.NewValue.ToString());
            // On an Int16 item, 3.6 is stored as 4 and the change reads ">4" from the empty start.
            // Setting 4 again raises nothing; the toggle takes 4 to 0.
            count.SetAnalog(3.6);
            count.Value = 4;
            count.ToggleTag();
            Assert.Equal(new[] { ">4", "4>0" }, changes);
            Assert.Equal((short)0, count.Value.Value);

            GlobalDataItem flag = new GlobalDataItem { DataType = DataType.Bit };
            // On a Bit item, any nonzero value such as 2 is stored as true.
            flag.Value = 2;
            Assert.Equal(true, flag.Value.Value);
            flag.ToggleTag();
            Assert.Equal(false, flag.Value.Value);
            GlobalDataItem text = new GlobalDataItem { DataType = DataType.String };
            // On a String item, 12.5 is stored as the text "12.5".
            text.Value = 12.5;
            Assert.Equal("12.5", text.Value.Value);
        }

        [Fact]
        public void DynamicBinding_ShowsTheTagInTheProperty_AndWritesBackPerUpdateMode()
        {
            GlobalDataItem rate = new GlobalDataItem { DataType = DataType.Real };
            rate.Value = 1.5;
            AnalogNumeric shown = new AnalogNumeric(), entered = new AnalogNumeric();
            // With DataSourceUpdateMode.Never the tag still reaches the control, but the control
            // never writes back. That is why entering 9 at 540 leaves rate at 7.25.
            DynamicBinding never = new DynamicBinding("Value", rate, "Value", true, DataSourceUpdateMode.Never, VariantValueConverterCF.Default);
            shown.DataBindings.Add(never);
            entered.DataBindings.Add(new DynamicBinding("Value", rate, "Value", true, DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default));
            Assert.Equal(1.5, shown.Value.ToDouble());

            rate.Value = 2.5;
            Assert.Equal(2.5, shown.Value.ToDouble());
            Assert.Equal(2.5, entered.Value.ToDouble());

            entered.EnterValue("7.25");
            Assert.Equal(7.25, rate.Value.ToDouble());
            Assert.Equal(7.25, shown.Value.ToDouble());
            shown.EnterValue("9");
            Assert.Equal(7.25, rate.Value.ToDouble());

            // Removed from the object, the binding no longer moves values.
            shown.DataBindings.Remove(never);
            rate.Value = 1;
            // After removal, shown keeps the 9 entered on it instead of taking 1.
            Assert.Equal(9, shown.Value.ToDouble());
        }
    }
}
