namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The images of the chart's ribbon group and of its chart types (pack URIs in the resource assembly).</summary>
    public static class IconConstIde
    {
        /// <summary>
        /// Const strings are joined at compile time. Every file name below must exist in this
        /// folder of the resource assembly, and a misspelt one fails only when the image is loaded.
        /// </summary>
        private const string c_Folder = "pack://application:,,,/Resources;component/Images/ControlsIde/Chart/";

        public const string ChartLarge = c_Folder + "Chart32.png";
        public const string ChartArea = c_Folder + "Area.png";
        public const string ChartBar = c_Folder + "Bar.png";
        public const string ChartBarJoin = c_Folder + "BarJoin.png";
        public const string ChartDonut = c_Folder + "Donut.png";
        public const string ChartHistogram = c_Folder + "Histogram.png";
        public const string ChartHorizontalArea = c_Folder + "HorizontalArea.png";
        public const string ChartHorizontalLine = c_Folder + "HorizontalLine.png";
        public const string ChartKagi = c_Folder + "Kagi.png";
        public const string ChartLine = c_Folder + "Line.png";
        public const string ChartLinePoint = c_Folder + "LinePoint.png";
        public const string ChartPie = c_Folder + "Pie.png";
        public const string ChartPoints = c_Folder + "Points.png";
        public const string ChartRadar = c_Folder + "Radar.png";
    }
}
