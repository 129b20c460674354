using System;
using System.Windows;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Chart
{
    /// <summary>A series of a chart: its X and Y values (from data connections), point labels and colours, and how it is drawn.</summary>
    public class Series : DependencyObject, ISeries, ICloneable
    {
        public static readonly DependencyProperty LabelsProperty =
            DependencyProperty.Register("Labels", typeof(LabelsList), typeof(Series));

        public string DisplayName { get; set; }

        public int Thickness { get; set; }

        /// <summary>The most points shown (null: all of them).</summary>
        public int? Size { get; set; }

        public System.Drawing.Color[] ColorSet { get; set; }

        public LabelsList Labels
        {
            get { return (LabelsList)GetValue(LabelsProperty); }
            set { SetValue(LabelsProperty, value); }
        }

        public double[] XValues { get; set; }

        public double[] YValues { get; set; }

        public string XValuesDataConnection { get; set; }

        public YAxisTypes YAxisType { get; set; }

        /// <summary>The number of points: the fewest of the X values, the Y values (when there are any) and Size;
        /// none without X values or with a negative Size.</summary>
        public int GetLowestCommonSize()
        {
            if (XValues == null)
                return 0;
            int count = XValues.Length;
            if (YValues != null)
                count = Math.Min(count, YValues.Length);
            if (Size != null)
                count = Size.Value < 0 ? 0 : Math.Min(count, Size.Value);
            return count;
        }

        /// <summary>A copy whose labels, values and colours are copies too.</summary>
        public object Clone()
        {
            // Not MemberwiseClone: the copy would share this series' dependency property values (Labels).
            Series copy = new Series { DisplayName = DisplayName, Thickness = Thickness, Size = Size, XValuesDataConnection = XValuesDataConnection, YAxisType = YAxisType };
            copy.ColorSet = ColorSet == null ? null : (System.Drawing.Color[])ColorSet.Clone();
            copy.XValues = XValues == null ? null : (double[])XValues.Clone();
            copy.YValues = YValues == null ? null : (double[])YValues.Clone();
            if (Labels != null)
            {
                LabelsList labels = new LabelsList();
                labels.AddRange(Labels);
                copy.Labels = labels;
            }
            return copy;
        }
    }
}
