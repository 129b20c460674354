namespace Core.Api.Service
{
    /// <summary>Opens the designer's help.</summary>
    public interface IHelpSystemService
    {
        /// <summary>
        /// Opens a help topic by its name; the other methods open fixed documents.
        /// </summary>
        void ShowHelp(string topic);

        void ShowDnvSecurityRecommendations();

        void ShowTransitionGuide();

        void ShowUserGuide();
    }
}
