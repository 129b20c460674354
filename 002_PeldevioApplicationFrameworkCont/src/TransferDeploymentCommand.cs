using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>A row of the transfer grid: one command run on deployment, in the order of the grid.</summary>
    public class TransferDeploymentCommand : IPriorityRow
    {
    }
}
