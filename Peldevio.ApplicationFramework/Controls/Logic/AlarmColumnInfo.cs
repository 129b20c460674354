using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Logic
{
    /// <summary>A column of the alarm viewer: MappingName names the alarm event property shown (e.g. "ActiveTime").</summary>
    public class AlarmColumnInfo : IColumnInfo
    {
        public string HeaderName { get; set; }

        public string MappingName { get; set; }

        public int ColumnWidth { get; set; }
    }
}
