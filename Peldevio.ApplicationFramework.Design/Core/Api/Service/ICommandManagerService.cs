namespace Core.Api.Service
{
    public interface ICommandManagerService
    {
        /// <summary>Asks every command to tell again whether it can run.</summary>
        void RefreshCommandStates();
    }
}
