namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISecurityGroupIde : ISecurityGroup
    {
        /// <summary>A security group of the project with the flag that stands for it.</summary>
        SecurityGroups Group { get; }
    }
}
