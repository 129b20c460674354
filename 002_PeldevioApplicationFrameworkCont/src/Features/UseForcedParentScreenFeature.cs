/*
 * Declares a feature whose enabled state is passed in by the caller, with false as the base's
 * first argument.
 */
using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Controls.Features
{
    public class UseForcedParentScreenFeature : Feature
    {
        public UseForcedParentScreenFeature(bool isEnabled) : base(false, isEnabled)
        {
        }
    }
}
