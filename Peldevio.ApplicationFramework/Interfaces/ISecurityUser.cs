using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A user account: its name, its password and its security groups.
    /// </summary>
    public interface ISecurityUser
    {
        string Username { get; }

        string Password { get; }

        IList<ISecurityGroup> SecurityGroups { get; }
    }
}
