namespace Peldevio.ApplicationFramework.Common.Graphics.Logic
{
    /// <summary>Drop shadow presets; ShadowN casts a shadow N pixels deep.</summary>
    public enum BitmapEffectPreset
    {
        Shadow1 = 0,
        Shadow2 = 1,
        Shadow3 = 2,
    }
}
