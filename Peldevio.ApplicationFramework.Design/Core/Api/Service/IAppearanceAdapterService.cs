using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>Gives the appearance adapters of designer objects, and tells whether an object has an appearance (fill, outline ...) and a font that the ribbon can edit.</summary>
    public interface IAppearanceAdapterService
    {
        bool HasAppearance(object obj);

        bool HasFontAppearance(object obj);

        /// <summary>The adapter through which the ribbon edits the object's appearance, or null.</summary>
        IAppearanceAdapter GetAppearanceAdapter(object obj);
    }
}
