/*
 * Declares a feature whose enabled state is set by the caller; the base's first argument is always
 * false.
 */
using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Controls.Features
{
    public class LastPollGroupDefaultFeature : Feature
    {
        public LastPollGroupDefaultFeature(bool isEnabled) : base(false, isEnabled)
        {
        }
    }
}
