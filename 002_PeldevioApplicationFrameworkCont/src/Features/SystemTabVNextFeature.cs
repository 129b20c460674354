/*
 * Defines a secured feature whose identity and policy are all constants: a fixed Guid internal id,
 * external id 142, Developer as the required security level, a display name and description, and a
 * non-essential flag. The parameterless constructor passes false and true to the base, so unlike
 * the plain features the caller supplies nothing about its state.
 */
using System;
using Core.Api.Feature;
using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Controls.Features
{
    public class SystemTabVNextFeature : SecuredFeature
    {
        public SystemTabVNextFeature() : base(false, true)
        {
        }

        protected override Guid InternalId
        {
            get { return new Guid("{7E61002E-DD17-4BCB-8B13-66727F0F1C96}"); }
        }

        protected override int ExternalId
        {
            get { return 142; }
        }

        protected override SecurityLevel RequiredSecurityLevel
        {
            get { return SecurityLevel.Developer; }
        }

        protected override string FriendlyName
        {
            get
            {
                const string FriendlyName = "System tab features";
                return FriendlyName;
            }
        }

        protected override string Description
        {
            get
            {
                const string ImportDataDescription =
                    "Enabled System tab features";
                return ImportDataDescription;
            }
        }

        protected override bool IsEssential
        {
            get { return false; }
        }
    }
}
