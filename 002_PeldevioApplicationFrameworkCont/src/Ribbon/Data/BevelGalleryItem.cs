using Peldevio.ApplicationFramework.Common.Bevel;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    /// <summary>
    /// Represents a bevel gallery item
    /// </summary>
    public class BevelGalleryItem : GalleryItem
    {
        #region Fields

        private BevelEffectInfo m_BevelEffectInfo;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public BevelGalleryItem(BevelEffectInfo bevelEffectInfo, string toolTip)
            : base(toolTip)
        {
            // The bevel info is fixed after construction because its setter is private.
            BevelEffectInfo = bevelEffectInfo;
        }

        #endregion

        #region Properties

        ///<summary>
        /// Represents a part of the bevel
        ///</summary>
        public BevelEffectInfo BevelEffectInfo
        {
            get { return m_BevelEffectInfo; }
            private set { m_BevelEffectInfo = value; }
        }

        #endregion
    }
}
