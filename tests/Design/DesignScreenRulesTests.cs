using System.Linq;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.Screen;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Design
{
    /// <summary>Rules of the design-time screen settings and the dynamic text dialog that 002's screen popup and grid editors rest on.</summary>
    public class DesignScreenRulesTests
    {
        [Fact]
        public void TemplateScreensAreEqualByNameAndRenderMode()
        {
            // The template popup commits only when a fresh setting differs from the current one.
            var current = new TemplateScreen("Background", RenderModes.Edit);
            Assert.True(new TemplateScreen("Background", RenderModes.Edit).Equals(current));
            Assert.False(new TemplateScreen("Background", RenderModes.Screen).Equals(current));
            Assert.False(new TemplateScreen("Main", RenderModes.Edit).Equals(current));
            Assert.False(current.Equals(null));
        }

        [Theory]
        [InlineData(DialogResult.OK, "edited")]
        [InlineData(DialogResult.Cancel, "given")]
        public void DynamicTextDialogGivesTheEditedTextOnlyOnOk(DialogResult result, string expected)
        {
            var given = new DynamicString { Text = "given" };
            using (var form = new DynamicTextEditorForm { DynamicString = given })
            {
                form.Shown += (sender, e) =>
                {
                    form.Controls.OfType<TextBox>().Single().Text = "edited";
                    form.DialogResult = result;
                };
                Assert.Equal(result, form.ShowDialog());
                Assert.Equal(expected, form.DynamicString.Text);
            }
            // The string handed in is never changed; the caller takes the dialog's.
            Assert.Equal("given", given.Text);
        }
    }
}
