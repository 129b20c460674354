using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.Grid;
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

        [Fact]
        public void AColumnAddedBeforeAnyVisibleColumnIsSetMovesToTheVisibleList()
        {
            string[] lists = m_Program.OnUi(() =>
            {
                var setup = new Peldevio.ApplicationFramework.Controls.ColumnOrderSetup { AvailableColumns = new[] { "Time", "Text" } };
                var host = new Form { ClientSize = setup.Size };
                host.Controls.Add(setup);
                host.Show();
                var available = (ListBox)setup.Controls.Find("_availableColumnsListBox", true)[0];
                available.SelectedItem = "Text";
                ((Button)setup.Controls.Find("_addButton", true)[0]).PerformClick();
                var shown = new[] { string.Join(",", setup.SelectedColumns.ToArray()), string.Join(",", available.Items.Cast<string>()) };
                host.Close();
                return shown;
            });
            Assert.Equal(new[] { "Text", "Time" }, lists);
        }

        [Fact]
        public void TheDropDownBrowsersTreeLiesBelowItsTwoTopPanels()
        {
            Rectangle[] bounds = m_Program.OnUi(() =>
            {
                var browser = new Peldevio.ApplicationFramework.Controls.DropDownBrowserControl();
                var host = new Form { ClientSize = browser.Size };
                host.Controls.Add(browser);
                host.Show();
                var shown = new[] { "panelSearch", "panelDescription", "m_TreeView" }.Select(name => browser.Controls.Find(name, true)[0]).Select(control => control.RectangleToScreen(control.ClientRectangle)).ToArray();
                host.Close();
                return shown;
            });
            Assert.False(bounds[2].IntersectsWith(bounds[0]) || bounds[2].IntersectsWith(bounds[1]), string.Join(" ", bounds));
        }

        [Fact]
        public void AMemoTextEndingWithALineBreakMovesTheTextBoxByItsTwoLines()
        {
            var viewInfo = new MemoViewInfo { EditValue = "Level\n", Bounds = new Rectangle(0, 0, 100, 20) };
            Assert.Equal(40, viewInfo.TextBoxLeft());
        }

        private class MemoViewInfo : PeldevioMemoButtonEditViewInfo
        {
            public MemoViewInfo() : base(new RepositoryItem()) { }

            public int TextBoxLeft()
            {
                CalcContentRect(Bounds);
                return fMaskBoxRect.X;
            }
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
