using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.Security
{
    public class SecurityUser : ISecurityUser
    {
        /// <summary>
        /// The user holds its groups, and a group keeps no list of users.
        /// </summary>
        private readonly List<ISecurityGroup> m_SecurityGroups = new List<ISecurityGroup>();

        public string Username { get; set; }

        public string Password { get; set; }

        public IList<ISecurityGroup> SecurityGroups
        {
            get { return m_SecurityGroups; }
        }
    }
}
