namespace Core.Api.Service
{
    public interface ILocalizationService
    {
        /// <summary>The culture of the designer's user interface, e.g. "en-US".</summary>
        string CultureName { get; }
    }
}
