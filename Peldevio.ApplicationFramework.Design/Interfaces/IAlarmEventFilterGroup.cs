namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAlarmEventFilterGroup
    {
        string Name { get; }
        /// <summary>
        /// The four Show flags are independent; nothing here forces one of them on.
        /// </summary>
        bool Enabled { get; set; }
        bool ShowActiveAlarms { get; set; }
        bool ShowInactiveAlarms { get; set; }
        bool ShowAcknowledgedAlarms { get; set; }
        bool ShowNormalAlarms { get; set; }
    }
}
