namespace Peldevio.ApplicationFramework.Common.Alias.Entities
{
    /// <summary>The alias instances of a screen.</summary>
    public class AliasInstancesCF
    {
        public AliasInstanceCF[] Instances { get; set; }
    }
}
