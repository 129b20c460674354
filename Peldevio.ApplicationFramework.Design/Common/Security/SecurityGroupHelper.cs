using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Security
{
    public static class SecurityGroupHelper
    {
        /// <summary>True when any of the group's flags is set in the groups.</summary>
        public static bool IsAnyGroupFlagged(SecurityGroups groups, SecurityGroups group)
        {
            return (groups & group) != 0;
        }
    }
}
