namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAlarmItem
    {
        /// <summary>
        /// Same member as IAlarmGroup, but the two interfaces share no base.
        /// </summary>
        string RemoteAckExpressionName { get; set; }
    }
}
