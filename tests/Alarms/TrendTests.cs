using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.Trend;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Tools.AuditTrail;
using Peldevio.ApplicationFramework.Tools.Database;
using Peldevio.ApplicationFramework.Tools.Trending;
using Peldevio.Tests.Screens;
using Peldevio.Tests.Support;
using Xunit;

namespace Peldevio.Tests.Alarming
{
    /// <summary>DataLogger1's log of the trended tags, the trend on Trend_Display, and the export of the log to USB.</summary>
    [Collection(ProgramCollection.Name)]
    public class TrendTests
    {
        private readonly ProgramFixture m_Program;
        private readonly ScreenDriver m_Panel;

        public TrendTests(ProgramFixture program)
        {
            m_Program = program;
            m_Panel = new ScreenDriver(program);
        }

        private TrendViewerCF ShowTrend()
        {
            m_Program.OnUi(() => Globals.Trend_Display.Show());
            return (TrendViewerCF)m_Program.OnUi(() => ScreenDriver.Primitive(m_Program.Screens.CurrentScreen, "m_Trend1"));
        }

        [Fact]
        public void LoggedTag_ComesBackInTheTrendAndInTheExportedFile()
        {
            // Curve 1 shows the register that the index register of its selection (Trend_Index1) points at.
            string register = m_Program.OnUi(() => Globals.Tags.Trend_BaseRegister1.Controller.AddressOf(Globals.Tags.Trend_BaseRegister1));
            // The value is written to the register's controller address, not through the tag.
            ScreenDriver.SetControllerValues(register + " = 42.5");
            m_Program.OnUi(() => Globals.Tags.Trend_BaseRegister1.Read());
            DataLoggerItem item;
            // FindLogger also hands back the item that logs the tag, and that logger must be
            // DataLogger1.
            DataLogger logger = DataLogger.FindLogger("Tags.Trend_BaseRegister1", out item);
            Assert.Same(Globals.DataLogger1, logger);
            DateTime set = DateTime.Now;
            // Only samples logged after the value was set count, and at least two of them must
            // hold 42.5.
            m_Panel.WaitUntil(() => logger.GetValues(item, set, DateTime.Now).Count(v => v.Value == 42.5) >= 2, "DataLogger1 logs the value");

            TrendViewerCF trend = ShowTrend();
            // A 60-second span with no offset. Restore and then Pause put the trend into history
            // mode.
            m_Program.OnUi(() => { Globals.Tags.Trend_Span.Value = 60; Globals.Tags.Trend_Offset.Value = 0; });
            m_Panel.Touch(m_Panel.Current, "m_btnRestore");
            m_Panel.Touch(m_Panel.Current, "m_btnPause");
            Assert.True(m_Program.OnUi(() => trend.IsHistoryShown));
            CurveCF curve = trend.Curves[0];
            Assert.Contains(m_Program.OnUi(() => curve.GetValues(trend.StartTime, trend.EndTime)), v => v.Value == 42.5);
            // The curve is drawn at the value's height on the 0..100 axis.
            bool drawn = m_Program.OnUi(() =>
            {
                // The bitmap reaches from the origin to the trend's right and bottom edges, so the
                // trend draws at its own position.
                using (Bitmap bitmap = new Bitmap(trend.Left + trend.Width, trend.Top + trend.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                        trend.Draw(graphics);
                    KeyValuePair<DateTime, double> last = curve.GetValues(trend.StartTime, trend.EndTime).Last(v => v.Value == 42.5);
                    // The plot area is the trend's bounds less its indicator margin.
                    Rectangle plot = trend.IndicatorMargin.Deflate(trend.Bounds);
                    PointF point = trend.ToPoint(plot, trend.StartTime, last.Key, last.Value);
                    // The last sample can sit on the plot's right edge. x is held inside the plot
                    // and moved 2 pixels left: a point at plot.Right + 3 gives plot.Right - 3.
                    int x = (int)Math.Min(point.X, plot.Right - 1) - 2;
                    // Five rows, from Y-2 to Y+2, allow for rounding and the line's width.
                    return Enumerable.Range((int)point.Y - 2, 5).Any(y => bitmap.GetPixel(x, y).ToArgb() == curve.LineColor.ToArgb());
                }
            });
            Assert.True(drawn, "the curve is drawn at the logged value");
            m_Panel.Touch(m_Panel.Current, "m_btnPlay");

            // A fresh temporary folder stands in for the USB drive and is deleted at the end.
            string usb = Path.Combine(Path.GetTempPath(), "usb-" + Guid.NewGuid().ToString("N"));
            DatabaseSettings.UsbFolder = usb;
            // The export writes one entry, so the count rises by one and the newest entry is the
            // export.
            int entries = Globals.AuditTrail.GetEntries(int.MaxValue).Count;
            m_Panel.Touch(m_Panel.Current, "m_Button1");

            string[] lines = File.ReadAllLines(Path.Combine(usb, "Data Loggers", "AccuFracLog.csv"));
            Assert.Equal("Time,Trend_BaseRegister1,Trend_BaseRegister2", lines[0]);
            // The second column is Trend_BaseRegister1, after the time.
            Assert.Contains(lines, line => line.Split(',')[1] == "42.5");
            AuditTrailEntry export = Globals.AuditTrail.GetEntries(int.MaxValue).First();
            Assert.Equal(entries + 1, Globals.AuditTrail.GetEntries(int.MaxValue).Count);
            Assert.Equal(new[] { "m_Button1", "Click", "Database Export" }, new[] { export.ObjectName, export.EventName, export.ActionName });
            Directory.Delete(usb, true);
        }

        [Fact]
        public void TrendButtons_StepTheHistoryAndScaleTheValueAxis_TheListsChooseTheCurve_AndBackLeaves()
        {
            m_Program.OnUi(() => Globals.Main_Screen.Show());
            TrendViewerCF trend = ShowTrend();
            m_Program.OnUi(() => { Globals.Tags.Trend_Span.Value = 240; Globals.Tags.Trend_Offset.Value = 0; });
            m_Panel.Touch(m_Panel.Current, "m_btnRestore");
            // Zoom in and then pan up give a value axis of 10..100 with the 240-second range kept.
            // Zoom out and pan down return the axis to 0..100.
            m_Panel.Touch(m_Panel.Current, "m_btnZoomIn");
            m_Panel.Touch(m_Panel.Current, "m_btnPanUp");
            Assert.Equal(new[] { 10.0, 100.0, 240.0 }, m_Program.OnUi(() => new[] { trend.ValueScaleMinimum, trend.ValueScaleMaximum, trend.TimeRange.TotalSeconds }));
            m_Panel.Touch(m_Panel.Current, "m_btnZoomOut");
            m_Panel.Touch(m_Panel.Current, "m_btnPanDown");
            Assert.Equal(new[] { 0.0, 100.0 }, m_Program.OnUi(() => new[] { trend.ValueScaleMinimum, trend.ValueScaleMaximum }));

            m_Panel.Touch(m_Panel.Current, "m_btnPause");
            DateTime end = m_Program.OnUi(() => trend.EndTime);
            // Going back 25% and then 100% of 240 s gives 60 + 240 = 300 s of offset, and the end
            // time moves back by the same. The forward buttons undo it.
            m_Panel.Touch(m_Panel.Current, "m_btnBack25Percent");
            m_Panel.Touch(m_Panel.Current, "m_btnBack100Percent");
            Assert.Equal(TimeSpan.FromSeconds(300), m_Program.OnUi(() => trend.TimeOffset));
            Assert.Equal(end.AddSeconds(-300), m_Program.OnUi(() => trend.EndTime));
            m_Panel.Touch(m_Panel.Current, "m_btnForward100Percent");
            m_Panel.Touch(m_Panel.Current, "m_btnForward25Percent");
            Assert.Equal(end, m_Program.OnUi(() => trend.EndTime));
            m_Panel.Touch(m_Panel.Current, "m_btnBack25Percent");
            // Last sample clears the offset but stays in history mode.
            m_Panel.Touch(m_Panel.Current, "m_btnLastSample");
            Assert.Equal(TimeSpan.Zero, m_Program.OnUi(() => trend.TimeOffset));
            Assert.True(m_Program.OnUi(() => trend.IsHistoryShown));

            // Play leaves history: the step buttons are disabled and the end time moves on.
            m_Panel.Touch(m_Panel.Current, "m_btnPlay");
            Assert.False(m_Program.OnUi(() => trend.IsHistoryShown));
            Assert.False(m_Program.OnUi(() => ScreenDriver.Primitive(m_Program.Screens.CurrentScreen, "m_btnBack25Percent").IsEnabled));
            Assert.True(m_Program.OnUi(() => trend.EndTime) > end);

            // "Chemical 1 Rate" in curve 1's list points its index register at register 30.
            m_Program.OnUi(() => m_Program.Screens.CurrentScreen.Controls.OfType<Peldevio.ApplicationFramework.Controls.Controls.ComboBox>()
                .Single(c => c.Name == "m_boxTrend1").SelectedIndex = 2);
            Assert.Equal(30, m_Program.OnUi(() => (int)Globals.Tags.Trend_Index1.Value));
            // m_Text4 leads back to Main_Screen.
            m_Panel.Touch(m_Panel.Current, "m_Text4");
            Assert.IsType<Main_Screen>(m_Program.CurrentScreen);
        }
    }
}
