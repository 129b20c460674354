using System;
using Peldevio.ApplicationFramework.Common.Features;

namespace Core.Api.Feature
{
    /// <summary>A feature that only users of its required security level may use; it names itself by fixed ids.</summary>
    public abstract class SecuredFeature : Peldevio.ApplicationFramework.Common.Features.Feature
    {
        protected SecuredFeature(bool isEssential, bool isEnabled)
            : base(isEssential, isEnabled)
        {
        }

        protected abstract Guid InternalId { get; }

        protected abstract int ExternalId { get; }

        protected abstract SecurityLevel RequiredSecurityLevel { get; }

        protected abstract string FriendlyName { get; }

        protected abstract string Description { get; }
    }
}
