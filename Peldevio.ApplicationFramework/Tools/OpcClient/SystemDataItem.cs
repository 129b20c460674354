using System;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;
using PanelStub;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// A tag whose value the panel itself gives: the logged-in user (from the security service), the controller's
    /// communication errors (from the controller) and the panel device's readings (CPU load, RAM, storage, temperature,
    /// backlight brightness), taken at each Refresh.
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

        /// <summary>
        /// Takes the logged-in user and the panel device's reading again (the communication errors get their values where
        /// they arise); without a temperature reading the temperature tag stays empty.
        /// </summary>
        internal void Refresh()
        {
            if (SystemTag == SystemTag.CurrentUser && m_Security != null)
                OnCurrentUserChanged(m_Security, EventArgs.Empty);
            else if (SystemTag == SystemTag.CPULoad)
                SetValue(PanelDevice.ReadCpuLoad());
            else if (SystemTag == SystemTag.UsedRAMPercent)
                SetValue(PanelDevice.ReadUsedRamPercent());
            else if (SystemTag == SystemTag.UsedStoragePercent)
                SetValue(PanelDevice.ReadUsedStoragePercent());
            else if (SystemTag == SystemTag.InternalTemperature)
                SetValue(new VariantValue(PanelDevice.ReadInternalTemperature()));
            else if (SystemTag == SystemTag.BacklightBrightnessLevel)
                SetValue(PanelDevice.BacklightBrightnessLevel);
        }
    }
}
