namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IEffectsInfo : IAppearanceInfo
    {
        BevelStyle BevelStyle { get; set; }
        /// <summary>
        /// A double; no range is stated here.
        /// </summary>
        double BevelWidth { get; set; }
    }
}
