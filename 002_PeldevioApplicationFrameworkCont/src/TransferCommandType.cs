namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>A kind of command that a row of the transfer grid can run.</summary>
    public class TransferCommandType
    {
    }
}
