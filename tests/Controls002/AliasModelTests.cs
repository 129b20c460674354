using System;
using System.Linq;
using Core.Api.GlobalReference;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>
    /// A screen's aliases: the definitions drive the values of every instance, and an instance becomes the
    /// runtime instance data the generated screen is shown with.
    /// </summary>
    public class AliasModelTests : IDisposable
    {
        public AliasModelTests()
        {
            // The container is static, so the service is added for each test and removed in
            // Dispose. NoGlobalObjects resolves no name.
            ServiceContainerCF.AddService<IGlobalReferenceService>(new NoGlobalObjects());
        }

        public void Dispose()
        {
            ServiceContainerCF.RemoveService<IGlobalReferenceService>();
        }

        [Fact]
        public void InstancesFollowTheDefinitions()
        {
            var configuration = new AliasConfiguration();
            // Made before any definition exists, so the instance starts with no values; adding the
            // definition gives every instance a value.
            var first = configuration.Definitions.CreateDefaultInstance();
            first.Name = "Left";
            configuration.Instances.Add(first);
            var definition = AliasDefinition.CreateDefaultDefinition("Tank");
            configuration.Definitions.Add(definition);

            AliasValue value = first.Values.Single();
            Assert.Equal("Tank", value.Name);
            Assert.True(value.IsDefault);

            // A new default reaches the values that still hold the default, not an edited one.
            var second = configuration.Definitions.CreateDefaultInstance();
            second.Name = "Right";
            configuration.Instances.Add(second);
            second.Values.Single().Value = "Tags.RightLevel";
            second.Values.Single().Value = "Tags.RightLevel2";
            // The default changes after the edits: the untouched value follows it, while the
            // edited one keeps its own text.
            definition.DefaultValue = "Tags.Level";
            Assert.Equal("Tags.Level", value.Value);
            Assert.True(value.IsDefault);
            Assert.Equal("Tags.RightLevel2", second.Values.Single().Value);
            Assert.False(second.Values.Single().IsDefault);

            // Renaming the definition renames its value in every instance.
            definition.Name = "Pump";
            Assert.Equal(new[] { "Pump", "Pump" }, configuration.Instances.Select(i => i.Values.Single().Name));

            // GetAllInstances lists "New Instance" ahead of the instances in Instances.
            Assert.Equal(new[] { "New Instance", "Left", "Right" }, configuration.GetAllInstances().Select(i => i.Name));

            // Removing a definition removes its value from every instance.
            configuration.Definitions.Remove(definition);
            Assert.All(configuration.Instances, i => Assert.Empty(i.Values));
        }

        [Fact]
        public void ADefinitionCanBeReplacedInTheList()
        {
            var configuration = new AliasConfiguration();
            configuration.Definitions.Add(AliasDefinition.CreateDefaultDefinition("Tank"));

            // The indexer replaces the definition rather than adding a second one.
            configuration.Definitions[0] = AliasDefinition.CreateDefaultDefinition("Pump");

            Assert.Equal("Pump", configuration.Definitions.Single().Name);
        }

        [Fact]
        public void AnInstanceBecomesTheRuntimeInstanceDataAndHoldsOneValuePerName()
        {
            var instance = new AliasInstance { Name = "Left" };
            instance.Values.Add(new AliasValue { Name = "Tank", Value = "Tags.LeftLevel" });
            instance.Values.Add(new AliasValue { Name = "Tank", Value = "Tags.Other" });

            // The two values share the name "Tank"; the runtime data keeps one of them, the first.
            var runtime = instance.CreateAliasInstanceCF();
            Assert.Equal("Left", runtime.Name);
            Assert.Equal("Tank", runtime.Values.Single().Name);
            Assert.Equal("Tags.LeftLevel", runtime.Values.Single().Value);

            // A clone is a copy: editing it leaves the original.
            var clone = (AliasInstance)instance.Clone();
            clone.Values.Single().Value = "Tags.Changed";
            Assert.Equal("Tags.LeftLevel", instance.Values.Single().Value);
        }

        [Fact]
        public void TheInstanceGridReadsAndWritesEachAliasByNameAndItsTypesGoByTheirShownNames()
        {
            var instance = new AliasInstance { Name = "Left" };
            instance.Values.Add(new AliasValue { Name = "Tank", Value = "Tags.LeftLevel" });
            var tank = new AliasInstancePropertyDescriptor<AliasInstance>("Tank");
            Assert.Equal("Tags.LeftLevel", tank.GetValue(instance));
            tank.SetValue(instance, "Tags.RightLevel");
            // A value that is not a string is not written; the alias keeps "Tags.RightLevel".
            tank.SetValue(instance, 5);
            Assert.Equal("Tags.RightLevel", instance.Values.Single().Value);
            // The name lookup is case-sensitive: "tank" finds no alias and gives null.
            Assert.Null(new AliasInstancePropertyDescriptor<AliasInstance>("tank").GetValue(instance));

            Assert.Contains("Float", AliasDataTypeHelper.GetDefaultTypeNames());
            Assert.DoesNotContain("Single", AliasDataTypeHelper.GetDefaultTypeNames());
            Assert.Equal(typeof(float), AliasDataTypeHelper.GetTypeBasedOnName("Float"));
            Assert.Equal(typeof(short), AliasDataTypeHelper.GetTypeBasedOnName("Int16"));
            // System.Single goes by the shown name Float, while Boolean keeps its own name.
            Assert.Equal("Float", AliasDataTypeHelper.GetDisplayNameFromFullName("System.Single"));
            Assert.Equal("Boolean", AliasDataTypeHelper.GetDisplayNameFromFullName("System.Boolean"));
        }

        private sealed class NoGlobalObjects : IGlobalReferenceService
        {
            public T GetObject<T>(string fullName) where T : class => null;

            public T[] GetObjects<T>(bool includeUnavailable = true) where T : class => new T[0];

            public bool Exists(string fullName) => false;
        }
    }
}
