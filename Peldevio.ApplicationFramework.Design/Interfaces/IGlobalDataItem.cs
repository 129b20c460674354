using Core.Api.DataSource;
using Peldevio.ApplicationFramework.Interop.DataSource;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGlobalDataItem : IGlobalDataItemBase
    {
        string FullName { get; }
        BEDATATYPE DataType { get; }
        string DataTypeFriendlyName { get; set; }
        string GlobalDataTypeFriendlyName { get; set; }
        /// <summary>
        /// Size and ArraySize are shorts, so each is capped at 32767.
        /// </summary>
        short Size { get; set; }
        short ArraySize { get; set; }
        bool IsArrayTagValid { get; }
        object PollGroup { get; set; }
        IDataSourceContainer Controller { get; }
        /// <summary>
        /// Keyed by string, matching the GetAccessRight(string controllerName) overload.
        /// </summary>
        IDictionary<string, AccessRights> AccessRights { get; }
        /// <summary>
        /// Returns AccessRights flags; a result of None means neither direction bit is set.
        /// </summary>
        AccessRights GetAccessRight(string controllerName);
        AccessRights GetAccessRight(IDataItem controller);
    }
}
