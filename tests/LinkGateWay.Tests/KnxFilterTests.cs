/*
 * Drives the KNX line filter page through a shown FrmProjectManage and checks both the gateway's
 * myKNXFilterSetting and the dgvGroup grid after each user action. Every test builds a fresh
 * GateWayCommon, opens the page with OpenPage, then works its toolbar, combo boxes, buttons and
 * grid cells the way a user would. The helpers stay close to real input: ChoosePage clicks a
 * toolbar item, ClickCell calls the grid's protected OnMouseClick by reflection, and TypeIntoCell
 * goes through the editing control so the grid's own commit handlers run. Application.DoEvents
 * after clicks lets posted messages run before anything is asserted.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUserControl;
using LinkGateWay;
using Xunit;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// The KNX line filter page, opened from the main window's Pages menu for the current gateway;
    /// its result is the gateway's myKNXFilterSetting.
    /// </summary>
    public class KnxFilterTests
    {
        /// <summary>
        /// Makes the gateway the main window's current one and opens its filter page from the menu.
        /// </summary>
        private static UserGateWayKnxDriverFilter OpenPage(FrmProjectManage frmMain, GateWayCommon gateway)
        {
            frmMain.AddGateway(gateway);
            ToolStripMenuItem tsmPages = (ToolStripMenuItem)frmMain.MainMenuStrip.Items["tsmPages"];
            tsmPages.DropDownItems["tsmKnxFilter"].PerformClick();
            Application.DoEvents();
            // Single with the Visible test means exactly one filter page may be showing; a second
            // OpenPage in the same window, as in the copy and paste test, relies on the earlier
            // page no longer being visible, or this throws.
            return frmMain.Controls.Find("pnlPage", false)[0].Controls.OfType<UserGateWayKnxDriverFilter>().Single(p => p.Visible);
        }

        private static T Find<T>(Control page, string name) where T : class
        {
            // Searches all nested controls; indexing [0] throws when no control has the name, and
            // the as cast gives null for a control of another type.
            return page.Controls.Find(name, true)[0] as T;
        }

        /// <summary>
        /// Chooses one of the page's three pages (0 main line, 1 sub line, 2 custom) as a click does.
        /// </summary>
        private static void ChoosePage(UserGateWayKnxDriverFilter page, int index)
        {
            // The index is a position in myTs.Items, so it follows the toolbar's item order.
            Find<ToolStrip>(page, "myTs").Items[index].PerformClick();
        }

        private static GateWayCommon.KNXLineFilterStruct Line(GateWayCommon gateway, string direction)
        {
            // Single throws unless exactly one routing entry has the direction.
            return gateway.myKNXFilterSetting.telegram_routing.Single(p => p.direction == direction);
        }

        /// <summary>
        /// Clicks the middle of a cell as the mouse does, then lets the messages it posted run.
        /// </summary>
        private static void ClickCell(DataGridView grid, int column, int row)
        {
            // The rectangle is empty when the cell is out of view, which would put the click at
            // the grid's corner instead of on the cell.
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            // OnMouseClick is protected, so it is reached by reflection; the grid finds the cell
            // from the point, hence the centre, e.g. a cell at X 300 and width 80 is clicked at x
            // 340.
            MethodInfo onClick = typeof(DataGridView).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            onClick.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
            Application.DoEvents();
        }

        private static void TypeIntoCell(DataGridView grid, string column, int row, string typed)
        {
            grid.CurrentCell = grid[column, row];
            // The grid edits on enter: choosing the cell begins the edit.
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(false));
            // Setting the editor's text marks the cell dirty, and EndEdit parses and commits it
            // through the grid's handlers; EndEdit returns false when a handler cancels, which
            // fails the assert.
            grid.EditingControl.Text = typed;
            Assert.True(grid.EndEdit());
        }

        [Fact]
        public void AddingAGroupOnTheMainLinePutsItInTheSetting()
        {
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                GateWayCommon gateway = new GateWayCommon();
                UserGateWayKnxDriverFilter page = OpenPage(frmMain, gateway);

                // A new gateway starts with 32 groups on both the main line and the sub line,
                // while the custom lines start empty.
                Assert.Equal(32, Line(gateway, "main").detail.Count);
                Assert.Equal(32, Line(gateway, "subline").detail.Count);
                // Page 2 is the custom page; its line combo starts on index 0, the main line, so
                // the new group goes to custom_main.
                ChoosePage(page, 2);
                Assert.Equal(0, page.cbLine.SelectedIndex);
                Find<CustomButton>(page, "btnAddNew").PerformClick();

                GateWayCommon.KNXLineFilterGroup group = Assert.Single(Line(gateway, "custom_main").detail);
                Assert.Equal("filter", group.config);
                Assert.Equal("range", group.type);
                Assert.Equal("0/0/1", group.range.start);
                Assert.Empty(Line(gateway, "custom_subline").detail);
                DataGridView grid = Find<DataGridView>(page, "dgvGroup");
                // Assert.Same shows the row's clObject cell holds the group instance from the
                // setting itself, not a copy.
                Assert.Same(group, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["clObject"].Value);
            }
        }

        [Fact]
        public void CopyThenPasteOntoTheSubLineGivesItTheSameGroups()
        {
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                GateWayCommon from = new GateWayCommon();
                UserGateWayKnxDriverFilter page = OpenPage(frmMain, from);
                ChoosePage(page, 1);
                // Configuration index 2 shows the per-group grid on the sub line page.
                page.cbConfiguration.SelectedIndex = 2;
                DataGridView grid = Find<DataGridView>(page, "dgvGroup");
                Assert.True(grid.Visible);
                // The grid shows Block and Filter while the setting stores block and filter, as
                // the asserts on both sides show.
                grid["clBlock", 5].Value = "Block";
                page.rbNo.Checked = true;
                Assert.Equal("disable", Line(from, "subline").all);
                Assert.Equal("block", Line(from, "subline").detail[5].config);
                Find<CustomButton>(page, "btnCopy").PerformClick();

                // The second gateway becomes the current one and gets its own page; the copied
                // setting survives this switch for the paste.
                GateWayCommon to = new GateWayCommon();
                page = OpenPage(frmMain, to);
                ChoosePage(page, 1);
                Find<CustomButton>(page, "btnPaste").PerformClick();

                Assert.Equal("no", to.myKNXFilterSetting.multicast);
                Assert.Equal("disable", Line(to, "subline").all);
                // Groups are compared by main group, config and type, so row 5 must be block on
                // the new gateway too.
                Assert.Equal(Line(from, "subline").detail.Select(p => p.main_group + p.config + p.type),
                    Line(to, "subline").detail.Select(p => p.main_group + p.config + p.type));
                // NotSame shows the paste builds a new line object, so the two gateways do not
                // share it.
                Assert.NotSame(Line(from, "subline"), Line(to, "subline"));
                grid = Find<DataGridView>(page, "dgvGroup");
                Assert.Equal("Block", grid["clBlock", 5].Value);
                Assert.Equal("Filter", grid["clBlock", 4].Value);
            }
        }

        [Fact]
        public void DeletingRemovesTheGroup()
        {
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                GateWayCommon gateway = new GateWayCommon();
                UserGateWayKnxDriverFilter page = OpenPage(frmMain, gateway);
                ChoosePage(page, 2);
                // Index 1 chooses the sub line, so both new groups go to custom_subline and
                // custom_main stays empty.
                page.cbLine.SelectedIndex = 1;
                CustomButton btnAddNew = Find<CustomButton>(page, "btnAddNew");
                btnAddNew.PerformClick();
                btnAddNew.PerformClick();
                GateWayCommon.KNXLineFilterGroup first = Line(gateway, "custom_subline").detail[0];
                DataGridView grid = Find<DataGridView>(page, "dgvGroup");
                Assert.Equal(2, grid.RowCount);

                // The last row: the grid reads the clicked row after the click's handler.
                ClickCell(grid, grid.Columns["clDelete"].Index, 1);

                // The second group is gone from both the setting and the grid, while the first
                // keeps its identity.
                Assert.Same(first, Assert.Single(Line(gateway, "custom_subline").detail));
                Assert.Same(first, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["clObject"].Value);
                Assert.Empty(Line(gateway, "custom_main").detail);
            }
        }

        [Fact]
        public void RangeEditsKeepARowInItsGroupAndTheStartNotAboveTheEnd()
        {
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                GateWayCommon gateway = new GateWayCommon();
                UserGateWayKnxDriverFilter page = OpenPage(frmMain, gateway);
                // Configuration index 2 shows the grid for the main line, on which the page opens.
                page.cbConfiguration.SelectedIndex = 2;
                DataGridView grid = Find<DataGridView>(page, "dgvGroup");
                GateWayCommon.KNXLineFilterGroup group3 = Line(gateway, "main").detail[3];

                // Unticking all turns group 3 into a range over its whole main group, 3/0/0 to
                // 3/7/255.
                grid["clAll", 3].Value = false;
                Assert.Equal("range", group3.type);
                Assert.Equal("3/0/0", group3.range.start);
                Assert.Equal("3/7/255", group3.range.end);

                TypeIntoCell(grid, "clRange2", 3, "9/2/10");
                // The main group of a typed address is held to the row's own group: 9/2/10 on row
                // 3 becomes 3/2/10.
                Assert.Equal("3/2/10", group3.range.end);
                TypeIntoCell(grid, "clRange1", 3, "3/5/0");
                // A start of 3/5/0 above the end 3/2/10 raises the end to match, in the setting
                // and in the clRange2 cell alike.
                Assert.Equal("3/5/0", group3.range.start);
                Assert.Equal("3/5/0", group3.range.end);
                Assert.Equal("3/5/0", grid["clRange2", 3].Value);

                grid["clAll", 3].Value = true;
                // Ticking all again clears the range: the start becomes empty and the grid shows
                // N/A.
                Assert.Equal("all", group3.type);
                Assert.Equal("", group3.range.start);
                Assert.Equal("N/A", grid["clRange1", 3].Value);
            }
        }
    }
}
