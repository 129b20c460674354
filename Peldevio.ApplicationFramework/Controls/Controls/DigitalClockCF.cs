using System;
using System.Globalization;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>Shows the current time (or date) in its display format, kept up to date while shown.</summary>
    public class DigitalClockCF : TextRenderableControlCF
    {
        private DateTimeDisplayFormat m_DisplayFormat = DateTimeDisplayFormat.LongTime;
        private bool m_ShowDayOfWeek;
        private bool m_ShowSeconds = true;

        public DateTimeDisplayFormat DisplayFormat
        {
            get { return m_DisplayFormat; }
            set { Set(ref m_DisplayFormat, value, "DisplayFormat"); }
        }

        public bool ShowDayOfWeek
        {
            get { return m_ShowDayOfWeek; }
            set { Set(ref m_ShowDayOfWeek, value, "ShowDayOfWeek"); }
        }

        /// <summary>Whether a long time shows its seconds.</summary>
        public bool ShowSeconds
        {
            get { return m_ShowSeconds; }
            set { Set(ref m_ShowSeconds, value, "ShowSeconds"); }
        }

        public override bool IsAnimated
        {
            // Always true, so the screen's animation timer repaints the clock on every tick while
            // it is shown, and the time stays current.
            get { return true; }
        }

        public override string DisplayText
        {
            get { return FormatTime(DateTime.Now); }
        }

        public string FormatTime(DateTime time)
        {
            string pattern;
            switch (m_DisplayFormat)
            {
                case DateTimeDisplayFormat.ShortTime:
                    pattern = "t";
                    break;
                case DateTimeDisplayFormat.ShortDate:
                    pattern = "d";
                    break;
                case DateTimeDisplayFormat.LongDate:
                    pattern = "D";
                    break;
                // LongTime and any other value end here. Without seconds a long time is shown like
                // ShortTime.
                default:
                    pattern = m_ShowSeconds ? "T" : "t";
                    break;
            }
            string text = time.ToString(pattern, CultureInfo.CurrentCulture);
            // The day name comes first, in the current culture, with one space before the time or
            // date.
            return m_ShowDayOfWeek ? time.ToString("dddd", CultureInfo.CurrentCulture) + " " + text : text;
        }
    }
}
