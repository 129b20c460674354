using System.Windows.Media.Effects;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    /// <summary>
    /// Represents a shadow gallery item
    /// </summary>
    public class ShadowGalleryItem : GalleryItem
    {
        #region Fields

        private DropShadowEffect m_DropShadowEffect;
        private readonly ShadowAngle m_ShadowAngle;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ShadowGalleryItem(ShadowAngle shadowAngle, string toolTip)
            : base(toolTip)
        {
            m_ShadowAngle = shadowAngle;
        }

        #endregion

        #region Properties

        ///<summary>
        ///     Represents the shadow angle of this item
        ///</summary>
        public ShadowAngle ShadowAngle
        {
            get { return m_ShadowAngle; }
        }

        ///<summary>
        ///     Represents the drop shadow effect of this item
        ///</summary>
        public DropShadowEffect DropShadowEffect
        {
            get
            {
                // Created lazily on first read and then cached, so every read returns the same
                // effect instance.
                if (m_DropShadowEffect == null)
                {
                    m_DropShadowEffect = new DropShadowEffect();

                    // With ShadowAngle.None, Direction keeps the DropShadowEffect default instead
                    // of taking the enum value.
                    if (ShadowAngle != ShadowAngle.None)
                        m_DropShadowEffect.Direction = (int)ShadowAngle;
                }

                return m_DropShadowEffect;
            }
        }

        #endregion
    }
}
