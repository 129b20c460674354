using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDataSourceContainer
    {
        /// <summary>
        /// ID and Name are separate members; do not assume they are equal.
        /// </summary>
        string ID { get; }
        string Name { get; }
        IEnumerable<IDataItemBase> DataItemBases { get; }
        DataSourceType DataSourceType { get; }
        IControllerDataSource DataSource { get; }
        IEnumerable<object> PollGroups { get; }
        bool ValidateAddress(string address);
        /// <summary>
        /// tagAddress is assigned on every return, as C# requires of out parameters.
        /// </summary>
        bool ValidateAddress(string address, out string tagAddress);
    }
}
