namespace Peldevio.ApplicationFramework.Tools
{
    /// <summary>A tool that the tool manager starts (ToolManager.Start).</summary>
    public interface ITool
    {
        void Start();
    }
}
