namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILayoutObjectAdapterCF
    {
        /// <summary>
        /// Integer sizes, unlike the double sizes of ILayoutObjectAdapter.
        /// </summary>
        int Width { get; set; }
        int Height { get; set; }
    }
}
