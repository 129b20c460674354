namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Interfaces
{
    /// <summary>The type of an action parameter that takes a tag: such a parameter is chosen among the tags.</summary>
    public interface IScriptTag
    {
    }
}
