namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILayoutObjectAdapterFactoryCF
    {
        /// <summary>
        /// Takes object, so any layout object type may be passed in.
        /// </summary>
        ILayoutObjectAdapterCF GetLayoutObjectAdapter(object layoutObject);
    }
}
