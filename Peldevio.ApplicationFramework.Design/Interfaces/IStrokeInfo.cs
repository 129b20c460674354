namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IStrokeInfo : IAppearanceInfo
    {
    }
}
