namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IControlInfo
    {
        /// <summary>
        /// Holds only metadata, unlike IDesignerInfo, which also holds a Type.
        /// </summary>
        IControlMetadata Metadata { get; }
    }
}
