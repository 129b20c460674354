namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>The type of a controller register, which a tag's values take.</summary>
    public enum DataType
    {
        Bit,
        Int16,
        Int32,
        Real,
        String
    }
}
