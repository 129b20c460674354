namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// The audit trail: operator actions (GlobalsBase.AuditTrailService.LogAction) and the changes of the tags that have
    /// an AuditTrailDescriptionsFor class (AuditTrailDescriptions.Generated.cs), kept in Database.sdf.
    /// </summary>
    public class AuditTrail : Peldevio.ApplicationFramework.Tools.AuditTrail.AuditTrailManager
    {
        public AuditTrail()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.DatabaseName = "Database.sdf";
            this.TableName = "AuditTrail";
        }
    }
}
