namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PanelTypeGroup
    {
        /// <summary>The family of panels a terminal belongs to.</summary>
        Text,
        Networked,
        Pc,
        AC350C,
        xp
    }
}
