namespace Peldevio.ApplicationFramework.Tools
{
    /// <summary>A tool that the tool manager stops when the program ends (ToolManager.StopStoppable).</summary>
    public interface IStoppableTool : ITool
    {
        void Stop();
    }
}
