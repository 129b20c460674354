using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.Tests.Support;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Screens
{
    /// <summary>HMI Diagnostics shows the panel device's readings, which are this machine's.</summary>
    [Collection(ProgramCollection.Name)]
    public class SystemReadingsTests
    {
        private readonly ScreenDriver m_Panel;

        public SystemReadingsTests(ProgramFixture program)
        {
            m_Panel = new ScreenDriver(program);
        }

        [Fact]
        public void HmiDiagnostics_ShowsTheMachinesUsedRamAndStorage_AsPercentages()
        {
            // The readings are taken from the screen the touch on m_Text41 leads to, so Current
            // must be read after the touch and not from what Show returned.
            m_Panel.Touch(m_Panel.Show(() => Globals.Diagnostic), "m_Text41");
            Screen diagnostics = m_Panel.Current;
            foreach (string tag in new[] { "SystemTagUsedRAMPercent", "SystemTagUsedStoragePercent" })
            {
                // The tag name is the failure message, so an empty value names the reading that is
                // missing. A filled value must lie in 0 to 100, the range of a percentage.
                VariantValue value = m_Panel.OnUi(() => ((TextRenderableControlCF)ScreenDriver.BoundTo(diagnostics, tag, "Value")).Value);
                Assert.False(value.IsEmpty, tag);
                Assert.InRange(value.ToDouble(), 0, 100);
            }
        }
    }
}
