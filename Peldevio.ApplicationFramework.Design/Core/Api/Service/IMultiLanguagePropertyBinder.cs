namespace Core.Api.Service
{
    /// <summary>Binds localizable properties to texts of the project's text library.</summary>
    public interface IMultiLanguagePropertyBinder
    {
        /// <summary>Makes the object's localizable properties (or the named one) follow the text library.</summary>
        void Bind(object target, string propertyName, bool createTexts);

        void BindToTextID(object target, string propertyName, uint textId);

        void ResetTextIDBinding(object target, string propertyName);
    }
}
