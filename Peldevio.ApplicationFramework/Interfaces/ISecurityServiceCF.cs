using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The panel's log-in service, registered by the Security object. CurrentUser is empty while nobody is logged in.
    /// </summary>
    public interface ISecurityServiceCF
    {
        string CurrentUser { get; }

        event EventHandler CurrentUserChanged;

        bool Login(string userName, string password);

        void Logout();
    }
}
