namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A column of a list control: header text, the property of the row shown, and width in pixels.
    /// </summary>
    public interface IColumnInfo
    {
        string HeaderName { get; set; }

        string MappingName { get; }

        int ColumnWidth { get; set; }
    }
}
