using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.Tests.Support;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>
    /// 002's designer-made forms take their layout and texts from their .resx (ComponentResourceManager): shown, every
    /// control lies inside its parent and every label and button has its text. Of the eleven, those that need no WPF at
    /// run time are shown here; the dynamics editors, the ribbon settings form and the alarm filter viewer need it.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class WinFormsLayoutTests
    {
        private readonly ProgramFixture m_Program;

        public WinFormsLayoutTests(ProgramFixture program)
        {
            m_Program = program;
        }

        [Fact]
        public void EveryControlLiesInsideItsParentAndShowsItsText()
        {
            List<string> misplaced = m_Program.OnUi(() =>
            {
                var popup = new ModifyScreenSizePositionRibbonPopupControl();
                var popupHost = new Form { ClientSize = popup.Size };
                popupHost.Controls.Add(popup);
                var found = new List<string>();
                foreach (Form form in new[] { new DynamicsForm(Point.Empty), popupHost })
                {
                    form.Show();
                    Check(form, found);
                    form.Close();
                }
                return found;
            });
            Assert.Empty(misplaced);
        }

        private static void Check(Control parent, List<string> misplaced)
        {
            foreach (Control control in parent.Controls)
            {
                if (!control.Visible || !parent.ClientRectangle.Contains(control.Bounds) || (control is Label || control is ButtonBase) && control.Text.Trim().Length == 0)
                    misplaced.Add(parent.Name + "." + control.Name + " " + control.Bounds + " '" + control.Text + "'");
                Check(control, misplaced);
            }
        }
    }
}
