using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAppearanceAdapter
    {
        FrameworkElement AdaptedObject { get; }
        IFontInfo DefaultFontInfo { get; }
        T GetDefaultInfo<T>() where T : class, IAppearanceInfo;
        T GetInfo<T>(string propertyName) where T : class, IAppearanceInfo;
        string GetDefaultPropertyName<T>() where T : class, IAppearanceInfo;
        IFillInfo GetFillInfo(string propertyName);
        IFontInfo GetFontInfo(string propertyName);
        void ApplyDefaultInfo<T>(T info) where T : class, IAppearanceInfo;
        void ApplyInfo<T>(string propertyName, T info) where T : class, IAppearanceInfo;
        void ApplyFillInfo(string propertyName, IFillInfo fillInfo);
        void ApplyStrokeInfo(string propertyName, IStrokeInfo strokeInfo);
        void CommitAppearance();
    }
}
