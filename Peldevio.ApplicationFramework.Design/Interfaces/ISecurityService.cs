using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The project's security groups and users, both read-only here.
    /// </summary>
    public interface ISecurityService
    {
        IEnumerable<ISecurityGroupIde> Groups { get; }
        IEnumerable<ISecurityUser> Users { get; }
    }
}
