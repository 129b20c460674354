namespace Peldevio.ApplicationFramework.Common.Features
{
    /// <summary>A product feature that can be switched on or off; the feature security service answers for it by its type.</summary>
    public abstract class Feature
    {
        private readonly bool m_IsEssential;

        protected Feature(bool isEssential, bool isEnabled)
        {
            m_IsEssential = isEssential;
            IsEnabled = isEnabled;
        }

        public bool IsEnabled { get; set; }

        /// <summary>An essential feature can't be switched off.</summary>
        protected virtual bool IsEssential
        {
            get { return m_IsEssential; }
        }
    }
}
