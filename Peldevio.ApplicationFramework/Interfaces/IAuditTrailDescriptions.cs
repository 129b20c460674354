namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Text logged when the tag named in the implementing class (AuditTrailDescriptionsFor&lt;Tag&gt;) changes.
    /// </summary>
    public interface IAuditTrailDescriptions
    {
        string GetDescription(double value);
    }
}
