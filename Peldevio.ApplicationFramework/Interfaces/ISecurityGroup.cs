namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISecurityGroup
    {
        /// <summary>
        /// The name the group is known by; it is read-only here.
        /// </summary>
        string GroupName { get; }
    }
}
