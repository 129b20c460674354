using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAppearanceAdapter
    {
        FrameworkElement AdaptedObject { get; }
        IFontInfo DefaultFontInfo { get; }
        IFillInfo DefaultFillInfo { get; }
        /// <summary>
        /// The generic forms cover any IAppearanceInfo; fill and font also have typed shortcuts.
        /// </summary>
        T GetDefaultInfo<T>() where T : IAppearanceInfo;
        T GetInfo<T>(string propertyName) where T : IAppearanceInfo;
        string GetDefaultPropertyName<T>() where T : IAppearanceInfo;
        IFillInfo GetFillInfo(string propertyName);
        IFontInfo GetFontInfo(string propertyName);
        void ApplyDefaultInfo<T>(T info) where T : IAppearanceInfo;
        void ApplyInfo<T>(string propertyName, T info) where T : IAppearanceInfo;
        void ApplyFillInfo(string propertyName, IFillInfo fillInfo);
        /// <summary>
        /// Stroke has an apply method but no typed getter; read it with GetInfo&lt;T&gt;.
        /// </summary>
        void ApplyStrokeInfo(string propertyName, IStrokeInfo strokeInfo);
        /// <summary>
        /// Takes no undo text, unlike IAppearanceCommands.CommitAppearance.
        /// </summary>
        void CommitAppearance();
    }
}
