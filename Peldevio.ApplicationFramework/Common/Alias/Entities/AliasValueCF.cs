namespace Peldevio.ApplicationFramework.Common.Alias.Entities
{
    /// <summary>One alias value of a screen's alias instance.</summary>
    public class AliasValueCF
    {
    }
}
