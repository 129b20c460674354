namespace Core.Component.Api.ComponentModel
{
    /// <summary>Whether the designer writes a property into the project.</summary>
    public enum PeldevioDesignerSerializationVisibility
    {
        Visible,
        Hidden
    }
}
