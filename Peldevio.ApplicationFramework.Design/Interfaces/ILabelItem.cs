namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILabelItem
    {
        bool AutoSize { get; set; }
        /// <summary>
        /// AutoSize and AutoStretchFont are independent flags here.
        /// </summary>
        bool AutoStretchFont { get; set; }
    }
}
