namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// State of an alarm event: Active (condition met, not acknowledged), Inactive (condition gone, not acknowledged),
    /// Acknowledged (condition met, acknowledged), Normal (condition gone and acknowledged).
    /// </summary>
    public enum AlarmState
    {
        Null,
        Active,
        Inactive,
        Acknowledged,
        Normal
    }
}
