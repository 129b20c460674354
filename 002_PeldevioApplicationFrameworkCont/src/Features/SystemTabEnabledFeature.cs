/*
 * Declares a feature whose enabled state the caller supplies; the base's first argument is
 * hard-coded false.
 */
using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Controls.Features
{
    public class SystemTabEnabledFeature : Feature
    {
        public SystemTabEnabledFeature(bool isEnabled) : base(false, isEnabled)
        {
        }
    }
}
