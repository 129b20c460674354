namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>A picture, stretched over the object or shown at its own size in the middle of it.</summary>
    public class PictureCF : SymbolBaseCF
    {
        private bool m_Stretch;

        public bool Stretch
        {
            get { return m_Stretch; }
            set { Set(ref m_Stretch, value, "Stretch"); }
        }

        protected override bool Stretched
        {
            get { return m_Stretch; }
        }
    }
}
