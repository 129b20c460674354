namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Records operator actions in the audit trail, registered by the AuditTrail object.
    /// </summary>
    public interface IAuditTrailService
    {
        void LogAction(string objectName, string eventName, string actionName, string category, string text);
    }
}
