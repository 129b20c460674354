namespace Peldevio.ApplicationFramework.Common.Graphics.Logic
{
    /// <summary>Drop shadow presets; ShadowN casts a shadow N pixels deep.</summary>
    public enum BitmapEffectPreset
    {
        Shadow3 = 2,
    }
}
