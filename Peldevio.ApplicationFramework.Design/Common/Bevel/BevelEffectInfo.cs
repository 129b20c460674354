using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Bevel
{
    /// <summary>The bevel of an object: its style and width.</summary>
    public class BevelEffectInfo : System.ICloneable
    {
        public BevelStyle Style { get; set; }

        public double Width { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
