using System;
using Core.Component.Api.ComponentModel;
using Peldevio.ApplicationFramework.Controls.Designer;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>How the ribbon's functions list names and groups a designer: from its presentation attribute's resources, else its key, else its type name.</summary>
    public class DesignerMetadataTests
    {
        /// <summary>
        /// Keys NoSelectedExpression and OtherActionGroup are looked up in the TextsIde resources.
        /// Without resources, the keys are used as written. With no attribute, or an attribute
        /// without names, the type name is used. A null type gives empty strings.
        /// </summary>
        [Theory]
        [InlineData(typeof(ResourceNamedDesigner), "No selected expression", "Other action group")]
        [InlineData(typeof(KeyNamedDesigner), "Pumps", "Process")]
        [InlineData(typeof(PlainDesigner), "PlainDesigner", "PlainDesigner")]
        [InlineData(typeof(UnnamedResourceDesigner), "UnnamedResourceDesigner", "UnnamedResourceDesigner")]
        [InlineData(null, "", "")]
        public void DesignersAreNamedAndGroupedByTheirPresentation(Type designer, string name, string group)
        {
            Assert.Equal(name, DesignerMetadata.GetFunctionDisplayNameFromType(designer));
            Assert.Equal(group, DesignerMetadata.GetDesignerGroupFromType(designer));
        }

        [DesignerPresentation(FunctionDisplayName = "NoSelectedExpression", GroupDisplayName = "OtherActionGroup",
            TextResourceAssembly = "Peldevio.ApplicationFramework.Design", TextResourceName = "Peldevio.ApplicationFramework.Resources.Texts.TextsIde")]
        private sealed class ResourceNamedDesigner
        {
        }

        [DesignerPresentation(FunctionDisplayName = "Pumps", GroupDisplayName = "Process")]
        private sealed class KeyNamedDesigner
        {
        }

        /// <summary>
        /// Resources alone, with no keys, still fall back to the type name rather than an empty
        /// text.
        /// </summary>
        [DesignerPresentation(TextResourceAssembly = "Peldevio.ApplicationFramework.Design", TextResourceName = "Peldevio.ApplicationFramework.Resources.Texts.TextsIde")]
        private sealed class UnnamedResourceDesigner
        {
        }

        private sealed class PlainDesigner
        {
        }
    }
}
