namespace Peldevio.ApplicationFramework.Common.Alias.Entities
{
    /// <summary>A named set of alias values that a screen can be shown with.</summary>
    public class AliasInstanceCF
    {
        public string Name { get; set; }

        public AliasValueCF[] Values { get; set; }
    }
}
