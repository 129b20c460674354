using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.Security
{
    /// <summary>
    /// Only a name. The user lists its groups, and the group lists no members.
    /// </summary>
    public class SecurityGroup : ISecurityGroup
    {
        public string GroupName { get; set; }
    }
}
