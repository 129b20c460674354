using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Controls.Expressions.Features
{
    /// <summary>
    /// Represents the "Public/Private" feature in Expressions.
    /// </summary>
    public class ExpressionsPublicPrivateFeature : Feature
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressionsPublicPrivateFeature" /> class.
        /// </summary>
        /// <param name="isEnabled">if <c>true</c> the feature is enabled; otherwise <c>false</c>.</param>
        public ExpressionsPublicPrivateFeature(bool isEnabled)
            : base(true, isEnabled)
        {
        }
    }
}
