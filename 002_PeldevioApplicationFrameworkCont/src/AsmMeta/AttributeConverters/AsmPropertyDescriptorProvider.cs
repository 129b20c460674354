/*
 * Decides whether a type gets its property descriptors from assembly metadata, and builds those
 * descriptors. IsSupporting resolves the type through the lazily obtained reflection-only service
 * and asks whether it is a control, caching the answer per type name and assembly location.
 * ProvideFor then rebuilds the parent descriptor's properties, merging in the attributes declared
 * on the same-named metadata property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Controls.Api.AsmMeta;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.AsmMeta.AttributeConverters
{
    public class AsmPropertyDescriptorProvider : IPropertyDescriptorProvider
    {
        private readonly ILazy<IReflectionOnlyService> reflectionOnlyService;
        /// <summary>
        /// Holds IsControlType answers keyed by full name joined to assembly location, so each pair
        /// reaches the service once per provider instance.
        /// </summary>
        private Dictionary<string, bool> cache = new Dictionary<string, bool>();

        public AsmPropertyDescriptorProvider(ILazy<IReflectionOnlyService> reflectionOnlyService)
        {
            Assert.IsNotNull(reflectionOnlyService, CommonResources.Instance.General.Service_Required);
            this.reflectionOnlyService = reflectionOnlyService;
        }

        public bool IsSupporting(Type type)
        {
            // Type names that are not Peldevio types, or an unavailable service, return false
            // before any remote lookup is made.
            if (!TypeHelper.IsPeldevioType(type.FullName) || reflectionOnlyService.Value == null)
            {
                return false;
            }

            var remoteType = reflectionOnlyService.Value.GetType(type.FullName, type.Assembly.Location);
            return IsControlType(remoteType);
        }

        /// <inheritdoc/>
        public IEnumerable<PropertyDescriptor> ProvideFor(Type type, ICustomTypeDescriptor parent)
        {
            // The key passed to AsmMetaType.Get is the remote type's assembly location, not that
            // of the runtime type.
            var classKey = reflectionOnlyService.Value.GetType(type.FullName, type.Assembly.Location).Assembly.Location;
            var asmType = AsmMetaType.Get(classKey, type);

            if (asmType == null)
            {
                return Enumerable.Empty<PropertyDescriptor>();
            }

            // make a copy of properties, base properties is being added by other providers
            var properties = asmType.GetProperties();
            var inherited = parent.GetProperties();
            var i = 0;
            // The output keeps the parent's property count and order, and descriptors with no
            // metadata match pass through unchanged.
            var inheritedProperties = new PropertyDescriptor[inherited.Count];

            foreach (PropertyDescriptor p in inherited)
            {
                PropertyDescriptor result = p;
                // Properties are matched by name only, and the first metadata property with that
                // name is used.
                var info = properties.FirstOrDefault(x => x.Name == p.Name);
                if (info != null)
                {
                    // Bool flag properties named like ConscriptEditor keep the parent descriptor
                    // exactly as it is.
                    if (IsConscriptEditor(info) == false)
                    {
                        // copy all attributes
                        Attribute[] attributes = info.GetCustomAttributes(false).OfType<Attribute>().ToArray();

                        // creating collection from existing collection with the new attributes
                        AttributeCollection newCollection = AttributeCollection.FromExisting(p.Attributes, attributes);

                        // creating new property using base property and asm attributes
                        result = TypeDescriptor.CreateProperty(type, p, newCollection.OfType<Attribute>().ToArray());
                    }
                }

                inheritedProperties[i] = result;
                i += 1;
            }

            return inheritedProperties;
        }

        private static bool IsConscriptEditor(System.Reflection.PropertyInfo info)
        {
            // For example, a bool property named FooConscriptEditor gives true, while a string
            // property with that name, or a bool named Foo, gives false.
            return info.Name.EndsWith("ConscriptEditor") && info.PropertyType == typeof(bool);
        }

        private bool IsControlType(IRemoteType type)
        {
            var key = type.FullName + type.Assembly.Location;

            if (this.cache.TryGetValue(key, out var result))
            {
                return result;
            }

            // On a cache miss the service is asked once and the answer is stored, so later calls
            // for the same name and location skip the service.
            result = this.reflectionOnlyService.Value.IsControlType(type.FullName, type.Assembly.Location);
            this.cache.Add(key, result);
            return result;
        }
    }
}
