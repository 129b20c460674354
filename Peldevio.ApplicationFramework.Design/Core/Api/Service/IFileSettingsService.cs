namespace Core.Api.Service
{
    /// <summary>Keeps the user's settings (window layouts, last choices ...) between sessions, under a key.</summary>
    public interface IFileSettingsService
    {
        void SaveUserSettings(object settings, string key);

        object LoadUserSettings(string key);

        /// <summary>Saves settings of type T under the type's own key.</summary>
        void SaveUserSettings<T>(T settings);

        T LoadUserSettings<T>();
    }
}
