/*
 * Declares a feature whose enabled state is given by its caller; the base's first argument is
 * fixed at false.
 */
using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Controls.Features
{
    public class AdminProjectScreenTemplateFeature : Feature
    {
        public AdminProjectScreenTemplateFeature(bool isEnabled) : base(false, isEnabled)
        {
        }
    }
}
