using System;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// A tag whose value the panel itself gives: the logged-in user (from the security service) and the controller's
    /// communication errors (from the controller). The panel's other system readings (CPU load, RAM, storage,
    /// temperature, backlight) are shown nowhere in this project and are not taken.
    /// </summary>
    public class SystemDataItem : DataItemBase
    {
        private ISecurityServiceCF m_Security;

        public SystemTag SystemTag { get; set; }

        /// <summary>
        /// Follows the logged-in user of the security service registered in ServiceContainerCF (who is logged in already
        /// is taken at the next Refresh, once the program's objects are all there).
        /// </summary>
        internal void ConnectSecurity()
        {
            DisconnectSecurity();
            m_Security = ServiceContainerCF.GetService<ISecurityServiceCF>();
            if (m_Security == null)
                return;
            m_Security.CurrentUserChanged += OnCurrentUserChanged;
        }

        internal void DisconnectSecurity()
        {
            if (m_Security != null)
                m_Security.CurrentUserChanged -= OnCurrentUserChanged;
            m_Security = null;
        }

        private void OnCurrentUserChanged(object sender, EventArgs e)
        {
            SetValue(m_Security.CurrentUser ?? string.Empty);
        }

        /// <summary>Takes the logged-in user again (the other system tags get their values where they arise).</summary>
        internal void Refresh()
        {
            if (SystemTag == SystemTag.CurrentUser && m_Security != null)
                OnCurrentUserChanged(m_Security, EventArgs.Empty);
        }
    }
}
