namespace Peldevio.ApplicationFramework.Controls.ActionMenu
{
    /// <summary>How an action menu lays out its entries: as a table (rows of a set width), or in several rows of tiles.</summary>
    public enum ViewType
    {
        TABLE,
        MULTI_ROW
    }
}
