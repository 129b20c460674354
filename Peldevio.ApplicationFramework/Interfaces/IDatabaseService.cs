namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The project database (data logger and audit tables), registered by the Database object.
    /// </summary>
    public interface IDatabaseService
    {
        /// <summary>
        /// Writes the rows of a table to a CSV file in folderName under the given directory and returns the file's path.
        /// An empty separator means ",".
        /// </summary>
        string Export(string databaseName, string tableName, FileDirectory fileDirectory, string folderName, string fileName, string separator, bool appendTimeStamp, bool overwrite);
    }
}
