namespace Core.Controls.Api.Bindings
{
    /// <summary>How the active designer binds its objects to data sources.</summary>
    public enum BindingType
    {
        None,
        DataBinding
    }
}
