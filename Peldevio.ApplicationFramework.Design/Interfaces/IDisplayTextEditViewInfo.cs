namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDisplayTextEditViewInfo
    {
        /// <summary>
        /// Gives the text for a value in a row; rowHandle is a plain int.
        /// </summary>
        string GetDisplayText(object editValue, int rowHandle);
    }
}
