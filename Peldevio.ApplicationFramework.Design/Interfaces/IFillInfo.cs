namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Declares nothing itself; it joins the brush and appearance info into one type.
    /// </summary>
    public interface IFillInfo : IBrushInfo, IAppearanceInfo
    {
    }
}
