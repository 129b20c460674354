using System.Windows.Shapes;
using Peldevio.ApplicationFramework.Common.Ribbon;
using Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Providers
{
    /// <summary>
    ///		This class defines the line position context tab
    /// </summary>
    public class RibbonLinePositionContextProvider : RibbonContextProviderBase
    {
        #region Constructor

        /// <summary>
        /// Initialize the collection of ribbon container controls fi elements.
        /// </summary>
        public RibbonLinePositionContextProvider()
        {
            // The position view model is the container this context tab shows.
            m_RibbonContextContainerTypes.Add(typeof(PositionViewModel));
        }
        #endregion

        #region Overrides of RibbonContextProviderBase

        /// <summary>
        /// Determines whether the contextObject parameter supports this context.
        /// </summary>
        /// <param name="contextObject">Object for which to determine support.</param>
        /// <returns>TRUE if this class provides context for the contextObject parameter, else FALSE.</returns>
        protected override bool ObjectSupportsContext(object contextObject)
        {
            // The tab appears only for Line shapes; other shapes do not bring it up.
            return contextObject is Line;
        }

        #endregion
    }
}
