using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Common.Bindings
{
    /// <summary>"No source": choosing it disconnects a property from its data.</summary>
    public sealed class NullBindingSourceDescription : BindingSourceDescription
    {
        private static readonly NullBindingSourceDescription m_Instance = new NullBindingSourceDescription();

        /// <summary>
        /// Private, so Instance is the only object of this type and "no source" can be recognised
        /// by reference.
        /// </summary>
        private NullBindingSourceDescription()
        {
            Name = string.Empty;
            FullName = string.Empty;
            DisplayName = string.Empty;
        }

        public static NullBindingSourceDescription Instance
        {
            get { return m_Instance; }
        }
    }
}
