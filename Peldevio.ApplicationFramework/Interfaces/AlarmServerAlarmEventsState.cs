namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Which alarm events the alarm server's summary counts: All = every event not yet back to normal.
    /// </summary>
    public enum AlarmServerAlarmEventsState
    {
        All
    }
}
