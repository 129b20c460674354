namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>The project database (Database.sdf): the data logger and audit trail tables, and their export.</summary>
    public class Database : Peldevio.ApplicationFramework.Tools.Database.DatabaseManager
    {
    }
}
