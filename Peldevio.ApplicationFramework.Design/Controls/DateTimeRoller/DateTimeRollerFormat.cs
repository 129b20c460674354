namespace Peldevio.ApplicationFramework.Controls.DateTimeRoller
{
    /// <summary>What a date/time roller lets the user set: date and time, or the time alone.</summary>
    public enum DateTimeRollerFormat
    {
        Default,
        TimeOnly
    }
}
