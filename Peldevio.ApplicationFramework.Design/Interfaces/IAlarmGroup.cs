namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAlarmGroup
    {
        /// <summary>
        /// Holds an expression's name, not the expression; IAlarmItem has the same member.
        /// </summary>
        string RemoteAckExpressionName { get; set; }
    }
}
