using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAppearanceCommands
    {
        /// <summary>The appearance (fill, stroke, effects, font) of the selected objects, as the global command service offers it.</summary>
        IAppearanceAdapter SelectedAppearanceAdapter { get; }
        /// <summary>
        /// These defaults are settable here but read-only on IAppearanceAdapter.
        /// </summary>
        IFillInfo DefaultFillInfo { get; set; }
        IStrokeInfo DefaultStrokeInfo { get; set; }
        IEffectsInfo DefaultEffectsInfo { get; set; }
        IEffectInfo DefaultEffectInfo { get; set; }
        IFontInfo DefaultFontInfo { get; set; }
        List<IFillInfo> FillInfoList { get; }
        /// <summary>
        /// Returns a List, while SelectedAppearanceAdapter gives a single adapter.
        /// </summary>
        List<IAppearanceAdapter> GetSelectedAppearanceAdapters();
        T GetDefaultInfo<T>() where T : IAppearanceInfo;
        T GetInfo<T>(string propertyName) where T : IAppearanceInfo;
        void ApplyDefaultInfo<T>(T info) where T : IAppearanceInfo;
        void ApplyInfo<T>(string propertyName, T info) where T : IAppearanceInfo;
        /// <summary>
        /// undoText describes the change; RevertAppearance takes no text.
        /// </summary>
        void CommitAppearance(string undoText);
        void RevertAppearance();
        /// <summary>
        /// No step size or font size limits are set by this interface.
        /// </summary>
        void IncreaseFontSize();
        void DecreaseFontSize();
    }
}
