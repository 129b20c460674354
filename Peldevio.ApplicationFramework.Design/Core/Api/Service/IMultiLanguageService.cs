namespace Core.Api.Service
{
    /// <summary>The project's texts in several languages.</summary>
    public interface IMultiLanguageService
    {
        /// <summary>The language shown in the designer; empty for the default texts.</summary>
        string CurrentLanguage { get; set; }

        /// <summary>Removes the texts of the listed properties (all when none are listed) of the object in the designer.</summary>
        void RemoveAllResourceItems(string designerName, string objectName, string[] propertyNames);
    }
}
