namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IEffectsInfo : IAppearanceInfo
    {
        BevelStyle BevelStyle { get; set; }
        int BevelWidth { get; set; }
    }
}
