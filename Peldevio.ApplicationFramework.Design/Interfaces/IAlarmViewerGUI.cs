namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAlarmViewerGUI
    {
        /// <summary>
        /// The reference is read-only, but the groups' flags are settable through it.
        /// </summary>
        IAlarmEventFilter AlarmEventFilter { get; }
        string ServerAddress { get; }
    }
}
