using System.Collections.Generic;

namespace Core.Api.Service
{
    /// <summary>The files of the recently opened projects, most recent first.</summary>
    public interface IRecentProjectsListService
    {
        IEnumerable<string> FileNames { get; }
    }
}
