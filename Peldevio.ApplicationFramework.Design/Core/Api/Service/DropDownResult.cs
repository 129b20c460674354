namespace Core.Api.Service
{
    /// <summary>How a ribbon drop-down was closed; the values are those of the dialog result it is read from.</summary>
    public enum DropDownResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
    }
}
