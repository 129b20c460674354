using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Controls.AsmMeta.AttributeConverters;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>The property grid's metadata provider: the attributes declared on a control's properties reach the grid's descriptors.</summary>
    public class AsmMetaProvidersTests
    {
        [Fact]
        public void DeclaredAttributesAreMergedOntoTheGridsDescriptorsButNotOntoConscriptEditorSwitches()
        {
            var provider = new AsmPropertyDescriptorProvider(new Lazy(new ReflectionOnly()));
            // The names and runtime properties come from PlainTank through this descriptor; the
            // attributes are read from Tank.
            var properties = provider.ProvideFor(typeof(Tank), new PlainDescriptor()).ToList();

            Assert.Equal(new[] { "Level", "Name", "PumpConscriptEditor" }, properties.Select(p => p.Name).OrderBy(n => n));
            Assert.Equal("Process", properties.Single(p => p.Name == "Level").Category);
            // Browsable(false) from Tank reaches Level, but not PumpConscriptEditor on the next
            // line.
            Assert.False(properties.Single(p => p.Name == "Level").IsBrowsable);
            Assert.True(properties.Single(p => p.Name == "PumpConscriptEditor").IsBrowsable);
            // Name declares no category, so it falls into the default one.
            Assert.Equal(CategoryAttribute.Default.Category, properties.Single(p => p.Name == "Name").Category);
        }

        [Fact]
        public void OnlyTheFrameworksOwnControlsAreSupportedAndEachTypeIsAskedOnce()
        {
            var reflectionOnly = new ReflectionOnly();
            var provider = new AsmPropertyDescriptorProvider(new Lazy(reflectionOnly));

            Assert.True(provider.IsSupporting(typeof(Tank)));
            Assert.True(provider.IsSupporting(typeof(Tank)));
            // The second IsSupporting call is answered without asking the service again.
            Assert.Equal(1, reflectionOnly.ControlQuestions);
            Assert.False(provider.IsSupporting(typeof(string)));
            // With no reflection-only service, no type is supported.
            Assert.False(new AsmPropertyDescriptorProvider(new Lazy(null)).IsSupporting(typeof(Tank)));
        }

        /// <summary>A control whose design metadata sits on its properties.</summary>
        public class Tank
        {
            [Category("Process"), Browsable(false)]
            public double Level { get; set; }

            public string Name { get; set; }

            [Browsable(false)]
            public bool PumpConscriptEditor { get; set; }
        }

        /// <summary>The runtime view of the same control, without the design metadata.</summary>
        public class PlainTank
        {
            public double Level { get; set; }

            public string Name { get; set; }

            public bool PumpConscriptEditor { get; set; }
        }

        private sealed class PlainDescriptor : CustomTypeDescriptor
        {
            public override PropertyDescriptorCollection GetProperties() => TypeDescriptor.GetProperties(typeof(PlainTank));
        }

        private sealed class Lazy : ILazy<IReflectionOnlyService>
        {
            public Lazy(IReflectionOnlyService value) => Value = value;

            public IReflectionOnlyService Value { get; }
        }

        private sealed class ReflectionOnly : IReflectionOnlyService, IRemoteType
        {
            public int ControlQuestions;
            private string m_FullName;

            public string FullName => m_FullName;
            public Assembly Assembly => typeof(Tank).Assembly;

            /// <summary>
            /// Records the requested name and answers as the remote type itself. Its Assembly is
            /// this test assembly, so Tank can be found there.
            /// </summary>
            public IRemoteType GetType(string typeFullName, string assemblyLocation)
            {
                m_FullName = typeFullName;
                return this;
            }

            public bool IsControlType(string typeFullName, string assemblyLocation)
            {
                ControlQuestions++;
                // Only Tank is a control; string and any other type are not.
                return typeFullName == typeof(Tank).FullName;
            }

            /// <summary>
            /// These members throw so that any use of them fails the test.
            /// </summary>
            public IRemoteType GetType(ToolboxItem toolboxItem) => throw new NotSupportedException();
            public bool IsControlTypeSupported(IRemoteType type) => throw new NotSupportedException();
        }
    }
}
