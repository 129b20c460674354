/*
 * Declares a feature whose enabled state comes from the caller; false goes as the base's first
 * argument.
 */
using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Controls.Features
{
    public class ImportDesignersFeature : Feature
    {
        public ImportDesignersFeature(bool isEnabled)
            : base(false, isEnabled)
        {
        }
    }
}
