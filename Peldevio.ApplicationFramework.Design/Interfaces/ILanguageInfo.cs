namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILanguageInfo
    {
        /// <summary>
        /// Read-only name; IMultiLanguageServiceCF.Languages hands these out.
        /// </summary>
        string Name { get; }
    }
}
