/*
 * Supplies attributes for a type by reloading it through a reflection-only service and reading the
 * custom attributes of the reloaded copy. IsSupporting requires that the service is available and
 * that the name check passes. It also excludes the open generic Collection`1 and any assembly with
 * a fixed public key token. ProvideFor does not check the service for null, so it relies on
 * IsSupporting having returned true. It resolves the type by full name and assembly file location,
 * then passes the reloaded assembly's location to AsmMetaType.Get.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.AsmMeta.AttributeProviders
{
    public class AsmMetaAttributeProvider : Core.Controls.Api.AsmMeta.IAttributeProvider
    {
        /// <summary>
        /// Wrapped lazily so the service is resolved on the first Value access, in IsSupporting or
        /// ProvideFor.
        /// </summary>
        private readonly ILazy<IReflectionOnlyService> _reflectionOnlyService;

        public AsmMetaAttributeProvider(ILazy<IReflectionOnlyService> reflectionOnlyService)
        {
            Assert.IsNotNull(reflectionOnlyService);
            _reflectionOnlyService = reflectionOnlyService;            
        }

        /// <summary>
        /// A type is supported only when the reflection-only service is available, the full name
        /// passes IsPeldevioType and IsNotReflectionOnlyEnabled returns false.
        /// </summary>
        public bool IsSupporting(Type type)
        {
            if (_reflectionOnlyService.Value == null)
                return false;

            if(!TypeHelper.IsPeldevioType(type.FullName))
                return false;

            if (IsNotReflectionOnlyEnabled(type))
                return false;

            return true;
        }

        public IEnumerable<Attribute> ProvideFor(Type type)
        {
            var frameworkType = _reflectionOnlyService.Value.GetType(type.FullName, type.Assembly.Location);
            var attributeType = Core.Controls.Api.AsmMeta.AsmMetaType.Get(frameworkType.Assembly.Location, type);
            if (attributeType == null)
                return Enumerable.Empty<Attribute>();

            // Passing false leaves out inherited attributes, and ToArray materializes the result
            // once.
            return attributeType.GetCustomAttributes(false).OfType<Attribute>().ToArray();
        }


        private static bool IsNotReflectionOnlyEnabled(Type a)
        {
            // The name test matches only the open generic definition, because a closed form such
            // as Collection<int> has a longer FullName.
            return a.FullName == "System.Collections.ObjectModel.Collection`1" || a.Assembly.GetName().GetPublicKeyTokenString() == "b77a5c561934e089";
        }
    }
}
