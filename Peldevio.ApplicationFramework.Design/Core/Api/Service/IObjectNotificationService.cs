namespace Core.Api.Service
{
    /// <summary>Told when an edited object changed, so that the project is marked as changed.</summary>
    public interface IObjectNotificationService
    {
        /// <param name="projectChanged">true when the change concerns the whole project.</param>
        void NotifyObjectChanged(bool projectChanged);
    }
}
