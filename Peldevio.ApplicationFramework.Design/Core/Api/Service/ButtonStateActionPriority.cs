namespace Core.Api.Service
{
    /// <summary>Which registration of a designer view control's button states wins.</summary>
    public enum ButtonStateActionPriority
    {
        SwitchToDesignerViewControl,
    }
}
