using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Carries a project Guid that can be read and replaced.
    /// </summary>
    public interface IProjectGuid
    {
        Guid ProjectGuid { get; set; }
    }
}
