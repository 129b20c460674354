namespace Core.Api.Service
{
    public interface IImportThirdPartyControlsService
    {
        /// <summary>Lets the user choose the third-party controls shown in the toolbox.</summary>
        void ConfigureControls();
    }
}
