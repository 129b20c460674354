/*
 * Declares a feature enabled or disabled by its caller, with false fixed as the base's first
 * argument.
 */
using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Controls.Features
{
    public class ProjectScreenTemplateFeature : Feature
    {
        public ProjectScreenTemplateFeature(bool isEnabled) : base(false, isEnabled)
        {
        }
    }
}
