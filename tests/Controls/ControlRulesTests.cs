using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;
using Button = Peldevio.ApplicationFramework.Controls.Controls.Button;
using ComboBox = Peldevio.ApplicationFramework.Controls.Controls.ComboBox;
using Label = Peldevio.ApplicationFramework.Controls.Controls.Label;

namespace Peldevio.Tests.Controls
{
    /// <summary>The rules the controls and dynamics rest on: display formats, input checks, interval mapping, painting.</summary>
    public class ControlRulesTests
    {
        [Fact]
        public void AnalogNumeric_ShowsItsValueInItsDisplayFormat()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The invariant culture makes the decimal separator a point. The old culture is
            // restored in finally for the other tests.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Two decimals turn 3.14159 into 3.14, with the prefix put before the value.
                AnalogNumeric field = new AnalogNumeric { NumberOfDecimals = 2, Prefix = "Stage ", Value = 3.14159 };
                Assert.Equal("Stage 3.14", field.DisplayText);
                // The screens' other spellings of the format are the Decimal format.
                field.DisplayFormat = AnalogNumericDisplayFormat.Integer;
                Assert.Equal("3.14", field.FormatValue(3.14159));

                // Zero fill pads to 3 characters, and a minus sign takes one of them: 7 gives
                // "007" and -7 gives "-07".
                field = new AnalogNumeric { ZeroFill = true, LimitNumberOfCharacters = true, MaxNumberOfCharacters = 3 };
                Assert.Equal("007", field.FormatValue(7));
                Assert.Equal("-07", field.FormatValue(-7));

                // Format 0 passes text through unchanged, and shows 12.5 without padding it to 3
                // decimals.
                field = new AnalogNumeric { DisplayFormat = (AnalogNumericDisplayFormat)0, NumberOfDecimals = 3 };
                Assert.Equal("Guar 40", field.FormatValue("Guar 40"));
                Assert.Equal("12.5", field.FormatValue(12.5));

                // When checked on display, 25 is above MaxValue 24 and shows as ###. The limit
                // itself, 24, is in range.
                field = new AnalogNumeric { ValidateValueOnDisplay = true, MinValue = 1, MaxValue = 24 };
                Assert.Equal("###", field.FormatValue(25));
                Assert.Equal("24", field.FormatValue(24));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AnalogNumeric_Input_IsCheckedForLengthNumberAndLimits()
        {
            // EnterValue returns null when it accepts input; otherwise it returns a non-null
            // message and leaves Value unset. "1000" is over 3 characters, "x" is not a number,
            // and "13" is above 12. The limit 12 itself is accepted.
            AnalogNumeric field = new AnalogNumeric { LimitNumberOfCharacters = true, MaxNumberOfCharacters = 3, MinValue = 1, MaxValue = 12, ValidateValueOnInput = true };
            Assert.NotNull(field.EnterValue("1000"));
            Assert.NotNull(field.EnterValue("x"));
            Assert.NotNull(field.EnterValue("13"));
            Assert.True(field.Value.IsEmpty);
            Assert.Null(field.EnterValue("12"));
            Assert.Equal(12, field.Value.ToDouble());

            // Without ValidateValueOnInput the limits only mark the range; any number is taken.
            field.ValidateValueOnInput = false;
            Assert.Null(field.EnterValue("-5"));
            Assert.Equal(-5, field.Value.ToDouble());

            // The Text format takes the input as it is.
            field = new AnalogNumeric { DisplayFormat = AnalogNumericDisplayFormat.Text };
            Assert.Null(field.EnterValue("Friction reducer"));
            Assert.Equal("Friction reducer", field.Value.ToString());
        }

        [Fact]
        public void IntervalMappers_TakeTheFirstIntervalHoldingTheValue_ElseTheDefault()
        {
            // Interval bounds are inclusive, and the first match wins. 2 lies in both 0..2 and
            // 2..4 and gets White; 3.5 gets Lime; 7 matches none and gets the default. ConvertBack
            // gives the matching interval's start, so Lime gives 2.
            BrushDynamicsConverterCF colours = new BrushDynamicsConverterCF();
            colours.BrushIntervalMapper.DefaultValue = new BrushCF(Color.Gray);
            colours.BrushIntervalMapper.Intervals.Add(new BrushCFInterval { Start = 0, End = 2, Value = new BrushCF(Color.White) });
            colours.BrushIntervalMapper.Intervals.Add(new BrushCFInterval { Start = 2, End = 4, Value = new BrushCF(Color.Lime) });
            Assert.Equal(Color.White, ((BrushCF)colours.Convert(new VariantValue(2), typeof(BrushCF))).StartColor);
            Assert.Equal(Color.Lime, colours.Convert(new VariantValue(3.5), typeof(Color)));
            Assert.Equal(Color.Gray, colours.Convert(new VariantValue(7), typeof(Color)));
            Assert.Equal(2.0, ((VariantValue)colours.ConvertBack(Color.Lime, typeof(VariantValue))).ToDouble());

            StringIntervalMapper texts = new StringIntervalMapper();
            texts.Intervals.Add(new StringInterval { Value = "Disabled" });
            texts.Intervals.Add(new StringInterval { Start = 1, End = 1, Value = "Liquid" });
            Label label = new Label { Text = "Type", TextIntervalMapper = texts };
            // 1 maps to "Liquid". 5 matches no interval, so the label's own Text shows. With no
            // mapper, the value itself shows.
            label.Value = 1;
            Assert.Equal("Liquid", label.DisplayText);
            label.Value = 5;
            Assert.Equal("Type", label.DisplayText);
            label.TextIntervalMapper = null;
            Assert.Equal("5", label.DisplayText);

            SymbolIntervalMapper symbols = new SymbolIntervalMapper();
            // The interval for 1 replaces the button's own symbol. DidUserForcedSymbol makes the
            // button keep SymbolName instead.
            symbols.Intervals.Add(new SymbolInterval { Start = 1, End = 1, Value = new MultiSymbolItem { SymbolName = "alarm2" } });
            Button button = new Button { SymbolName = "alarm1", SymbolIntervalMapper = symbols, Value = 1 };
            Assert.Equal("alarm2", button.CurrentSymbol.SymbolName);
            symbols.DidUserForcedSymbol = true;
            Assert.Equal("alarm1", button.CurrentSymbol.SymbolName);
        }

        [Fact]
        public void BoolDynamics_IsTrueWhenTheValueEqualsItsTrueValue()
        {
            // With TrueValueOne, true counts as 1, but 2 is not true.
            Assert.True((bool)BoolDynamicsConverterCF.TrueValueOne.Convert(new VariantValue(true), typeof(bool)));
            Assert.False((bool)BoolDynamicsConverterCF.TrueValueOne.Convert(new VariantValue(2), typeof(bool)));
            // With true value 6, only 6 converts to true, and an empty value converts to false.
            // ConvertBack gives 6 for true and null for false.
            BoolDynamicsConverterCF hammer = new BoolDynamicsConverterCF("", 6);
            Assert.True((bool)hammer.Convert(new VariantValue(6), typeof(bool)));
            Assert.False((bool)hammer.Convert(new VariantValue(), typeof(bool)));
            Assert.Equal(6.0, ((VariantValue)hammer.ConvertBack(true, typeof(VariantValue))).ToDouble());
            Assert.Null(hammer.ConvertBack(false, typeof(VariantValue)));
        }

        [Fact]
        public void ComboBox_ValueSelectsItsInterval_AndAChoiceGivesTheIntervalsStart()
        {
            StringIntervalMapper units = new StringIntervalMapper();
            // 10 selects CT-10. 7 is in no interval and clears the selection to -1. Choosing index
            // 1 writes that interval's start, 5. Two value sets and one choice make three
            // ValueChanged events.
            units.Intervals.Add(new StringInterval { Value = "Not selected" });
            units.Intervals.Add(new StringInterval { Start = 5, End = 5, Value = "CT-5" });
            units.Intervals.Add(new StringInterval { Start = 10, End = 10, Value = "CT-10" });
            using (ComboBox box = new ComboBox { IntervalMapper = units })
            {
                int changes = 0;
                box.ValueChanged += delegate { changes++; };
                box.Value = 10;
                Assert.Equal("CT-10", box.SelectedItem);
                box.Value = 7;
                Assert.Equal(-1, box.SelectedIndex);
                box.SelectedIndex = 1;
                Assert.Equal(5, box.Value.ToDouble());
                Assert.Equal(3, changes);
            }
        }

        [Fact]
        public void LinearMeter_FillsItsBarInProportionToItsValue()
        {
            // 120x40 less a 10-pixel margin on every side leaves a 100x20 bar area at (10,10).
            // Horizontally, 25 of 0..100 fills 25 pixels, and 150 is held at the full 100.
            // Vertically, 50 fills half of 20 from the bottom, so the top is at y 20; -3 fills
            // nothing.
            LinearMeterCF meter = new LinearMeterCF { Left = 0, Top = 0, Width = 120, Height = 40, Minimum = 0, Maximum = 100, IndicatorMargin = new ThicknessCF(10, 10, 10, 10) };
            meter.Orientation = OrientationCF.Horizontal;
            meter.Value = 25;
            Assert.Equal(new Rectangle(10, 10, 25, 20), meter.IndicatorBounds);
            meter.Value = 150;
            Assert.Equal(100, meter.IndicatorBounds.Width);
            meter.Orientation = OrientationCF.Vertical;
            meter.Value = 50;
            Assert.Equal(new Rectangle(10, 20, 100, 10), meter.IndicatorBounds);
            meter.Value = -3;
            Assert.Equal(0, meter.IndicatorBounds.Height);
        }

        [Theory]
        [InlineData(FillDirection.Vertical, 5, 0, 5, 19)]
        [InlineData(FillDirection.BottomToTop, 5, 0, 5, 19)]
        [InlineData(FillDirection.LeftToRight, 0, 5, 19, 5)]
        [InlineData((FillDirection)12, 5, 10, 5, 0)]
        public void Brush_RunsFromItsStartToItsEndColourInItsDirection(FillDirection direction, int startX, int startY, int endX, int endY)
        {
            using (Bitmap bitmap = Paint(new BrushCF(Color.Blue, Color.Red, direction)))
            {
                Assert.True(bitmap.GetPixel(startX, startY).B > 200, "start colour at " + startX + "," + startY);
                Assert.True(bitmap.GetPixel(endX, endY).R > 200, "end colour at " + endX + "," + endY);
            }
            // With no end colour a brush is solid, whatever its direction.
            using (Bitmap bitmap = Paint(new BrushCF(Color.Blue, Color.Empty, direction)))
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(endX, endY).ToArgb());
        }

        /// <summary>
        /// Fills the whole 20x20 bitmap. The caller disposes it.
        /// </summary>
        private static Bitmap Paint(BrushCF brush)
        {
            Bitmap bitmap = new Bitmap(20, 20);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                brush.Fill(graphics, new Rectangle(0, 0, 20, 20));
            return bitmap;
        }

        [Fact]
        public void Shadow_FallsInTheLightAnglesDirection_AsDeepAsItsPreset()
        {
            // Shadow3 with top-left light gives a 2x2 offset. Preset 0 at angle 315 gives 1x1, and
            // a default effect casts no shadow.
            Assert.Equal(new Size(2, 2), new BitmapEffectCF(BitmapEffectPreset.Shadow3, 0, LightAngle.TopLeft).ShadowOffset);
            Assert.Equal(new Size(1, 1), new BitmapEffectCF(0, 0, (LightAngle)315).ShadowOffset);
            Assert.Equal(Size.Empty, new BitmapEffectCF().ShadowOffset);
        }

        [Fact]
        public void DigitalClock_ShowsTheTimeInItsDisplayFormat()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                DateTime time = new DateTime(2024, 3, 5, 16, 11, 16);
                DigitalClockCF clock = new DigitalClockCF { DisplayFormat = DateTimeDisplayFormat.LongTime };
                Assert.Equal("16:11:16", clock.FormatTime(time));
                // Without seconds the ":16" goes. The weekday name comes first, and with the
                // invariant culture the short date reads month/day/year.
                clock.ShowSeconds = false;
                Assert.Equal("16:11", clock.FormatTime(time));
                clock.ShowDayOfWeek = true;
                Assert.Equal("Tuesday 16:11", clock.FormatTime(time));
                clock.DisplayFormat = DateTimeDisplayFormat.ShortDate;
                Assert.Equal("Tuesday 03/05/2024", clock.FormatTime(time));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
