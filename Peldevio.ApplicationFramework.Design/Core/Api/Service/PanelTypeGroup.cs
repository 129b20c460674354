namespace Core.Api.Service
{
    /// <summary>The family of panels a terminal belongs to.</summary>
    public enum PanelTypeGroup
    {
        Text,
        Networked,
        Pc,
        AC350C,
        xp
    }
}
