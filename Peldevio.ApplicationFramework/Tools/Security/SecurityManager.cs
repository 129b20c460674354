using System;
using System.Collections.Generic;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.Security
{
    /// <summary>
    /// Base of the project's security object: its users and groups and the user logged in. It is the program's
    /// ISecurityServiceCF.
    /// </summary>
    public class SecurityManager : Component, ISecurityServiceCF
    {
        private readonly List<ISecurityUser> m_Users = new List<ISecurityUser>();
        private readonly List<ISecurityGroup> m_Groups = new List<ISecurityGroup>();
        private string m_CurrentUser = string.Empty;

        public SecurityManager()
        {
            ServiceContainerCF.AddService<ISecurityServiceCF>(this);
        }

        public event EventHandler CurrentUserChanged;

        public IList<ISecurityUser> Users
        {
            get { return m_Users; }
        }

        public IList<ISecurityGroup> Groups
        {
            get { return m_Groups; }
        }

        /// <summary>The name of the user logged in; empty while nobody is.</summary>
        public string CurrentUser
        {
            get { return m_CurrentUser; }
        }

        /// <summary>Logs the user in when the password is the user's; returns whether it did.</summary>
        public bool Login(string userName, string password)
        {
            ISecurityUser user = m_Users.Find(candidate => candidate.Username == userName);
            if (user == null || user.Password != (password ?? string.Empty))
                return false;
            SetCurrentUser(user.Username);
            return true;
        }

        public void Logout()
        {
            SetCurrentUser(string.Empty);
        }

        private void SetCurrentUser(string userName)
        {
            if (m_CurrentUser == userName)
                return;
            m_CurrentUser = userName;
            EventHandler handler = CurrentUserChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ServiceContainerCF.GetService<ISecurityServiceCF>() == this)
                ServiceContainerCF.RemoveService<ISecurityServiceCF>();
            base.Dispose(disposing);
        }
    }
}
