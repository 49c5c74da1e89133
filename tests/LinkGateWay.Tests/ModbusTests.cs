/*
 * Drives the Modbus client page of a shown FrmProjectManage and checks the gateway's
 * myModbusStandarClient after work on its template, function and custom tabs. GatewayWithLight
 * builds a gateway holding one light, S1 with on_off values on and off, which the add dialogs
 * offer as their first row; OpenPage makes it current and opens the page from the Pages menu.
 * Buttons that open modal dialogs are clicked through WithDialog, whose timer works the dialog
 * from inside its own message loop, and grid cells are typed into through the editing control so
 * the page's parsing runs. Each test reads back both the setting objects and the grid rows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using NeoTabControlLibrary;
using Xunit;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// The Modbus client page, opened from the main window's Pages menu for the current gateway.
    /// </summary>
    public class ModbusTests
    {
        /// <summary>
        /// The mode is stored as given; the custom tabs test passes 1 and the others 0.
        /// </summary>
        private static GateWayCommon GatewayWithLight(int mode)
        {
            GateWayCommon gateway = new GateWayCommon();
            gateway.myModbusStandarClient.mode = mode;
            // S1 is the only function, so row 0 of an add dialog's dgvFunction is this light.
            GateWayCommon.sidObject light = new GateWayCommon.sidObject { sid = "S1", name = "Ceiling", spk = "light.switch" };
            UploadProjectInfoToClound.Function onOff = new UploadProjectInfoToClound.Function { key = "on_off" };
            onOff.value.Add("on");
            onOff.value.Add("off");
            light.attributes.Add(onOff);
            gateway.SidLists.objects.Add(light);
            return gateway;
        }

        /// <summary>
        /// Opens the page as the user does: Pages, Modbus client.
        /// </summary>
        private static UserModbusClientControl OpenPage(FrmProjectManage frmMain, GateWayCommon gateway)
        {
            frmMain.Show();
            // The gateway is made current directly rather than added, and the page reads it when
            // opened; opening again later shows what the setting then holds.
            frmMain.CurrentGateWay = gateway;
            ToolStripMenuItem tsmPages = (ToolStripMenuItem)frmMain.MainMenuStrip.Items["tsmPages"];
            tsmPages.DropDownItems["tsmModbusClient"].PerformClick();
            Application.DoEvents();
            return (UserModbusClientControl)frmMain.Controls.Find("UserModbusClientControl", true).Single();
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        private static void ShowTab(UserModbusClientControl page, string name)
        {
            // DoEvents lets the tab's posted messages run before its controls are looked up.
            page.tabConfig.SelectedTab = Find<NeoTabPage>(page, name);
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a button that opens a dialog, and works the dialog once it shows; the dialog is
        /// closed in the end whatever happens.
        /// </summary>
        private static void WithDialog(Button opener, Action<Form> work)
        {
            Exception failure = null;
            // PerformClick does not return while the dialog's modal loop runs, so a
            // System.Windows.Forms.Timer, whose Tick is dispatched by that loop, does the work.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The first visible modal form is taken; before it shows, the tick returns and
                    // tries again 50 ms later.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null) return;
                    // Stopping first means the work runs once, even if it is slow or another tick
                    // is due.
                    timer.Stop();
                    // An exception, such as a failed assert, is kept instead of thrown inside the
                    // dialog's loop and is thrown after the click returns; closing the dialog ends
                    // the loop so the click can return.
                    try { work(dialog); }
                    catch (Exception ex) { failure = ex; }
                    finally { if (dialog.Visible) dialog.Close(); }
                };
                timer.Start();
                // If the click opens no modal dialog, it returns at once and work never runs.
                opener.PerformClick();
            }
            if (failure != null) throw failure;
        }

        private static object TypeIntoCell(DataGridView grid, int column, int row, string typed)
        {
            grid.CurrentCell = grid[column, row];
            Assert.True(grid.BeginEdit(false));
            grid.EditingControl.Text = typed;
            Assert.True(grid.EndEdit());
            // The cell's value after the edit is returned, so a test sees what the grid kept
            // rather than what was typed.
            return grid[column, row].Value;
        }

        [Fact]
        public void ChoosingADeviceTypeOnTheTemplateTabBuildsAndShowsItsTemplate()
        {
            GateWayCommon gateway = GatewayWithLight(0);
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                UserModbusClientControl page = OpenPage(frmMain, gateway);
                ShowTab(page, "tabTemplate");
                ImageCombo cbType = Find<ImageCombo>(page, "cbType");
                ImageCombo cbSmall = Find<ImageCombo>(page, "cbSmall");
                ModbusStanderClientTemplateParam grid = Find<Control>(page, "pnlMain").Controls.OfType<ModbusStanderClientTemplateParam>().Single();

                // Choosing Dream curtain, moving to index 0 and back checks that choosing the type
                // again leaves exactly three keys, on_off, percent and angle, with no copies.
                cbType.SelectedIndex = 1;
                cbSmall.SelectedIndex = cbSmall.Items.IndexOf("Dream curtain");
                cbSmall.SelectedIndex = 0;
                cbSmall.SelectedIndex = cbSmall.Items.IndexOf("Dream curtain");

                GateWayCommon.TemplateKeyInfo onOff = gateway.myModbusStandarClient.template.Single(p => p.spk == "curtain.switch");
                // The curtain.switch key maps its read values to on, off and stop.
                Assert.Equal(new[] { "on", "off", "stop" }, onOff.readConfig.mapTable.Select(p => p.valueLink));
                Assert.Equal(new[] { "on_off", "percent", "angle" }, gateway.myModbusStandarClient.template.Where(p => p.spk == "curtain.dream").Select(p => p.key));
                Assert.Equal(new[] { "on_off", "percent", "angle" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["clKey"].Value));

                // A click on the register cell of a key shows its register settings, which edit the key.
                MethodInfo click = typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                int percentRow = 1;
                // Clicking the clExtend cell of row 1, percent, through the protected
                // OnCellMouseClick shows the register settings for that key.
                click.Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["clExtend"].Index, percentRow, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                ModbusStanderTemplateDataType dataType = Find<Control>(page, "pnlMain").Controls.OfType<ModbusStanderTemplateDataType>().Single();
                Assert.True(dataType.Visible);
                DataGridView dgvConfig = Find<DataGridView>(dataType, "dgvConfig");
                GateWayCommon.TemplateKeyInfo percent = gateway.myModbusStandarClient.template.Single(p => p.spk == "curtain.dream" && p.key == "percent");
                // Row 3 of dgvConfig holds the offset, column 1 for reading and column 2 for
                // writing: 4 is stored as readConfig.offset, while x is refused and the write cell
                // keeps 0.
                TypeIntoCell(dgvConfig, 1, 3, "4");
                Assert.Equal("0", TypeIntoCell(dgvConfig, 2, 3, "x"));
                Assert.Equal(4, percent.readConfig.offset);
                Assert.Equal(0, percent.writeConfig.offset);

                // A second click on the same cell hides the settings again.
                click.Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["clExtend"].Index, percentRow, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                Assert.False(dataType.Visible);
            }
        }

        [Fact]
        public void AddingAWRFunctionAndAStatusEntryPutsThemInTheClient()
        {
            GateWayCommon gateway = GatewayWithLight(1);
            // hex sets the frame format the custom grids check typed frames against.
            gateway.myModbusStandarClient.customize.dataType = "hex";
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                UserModbusClientControl page = OpenPage(frmMain, gateway);

                ShowTab(page, "tabDown");
                WithDialog(Find<Button>(page, "btnAddDown"), dialog =>
                {
                    DataGridView dgvFunction = Find<DataGridView>(dialog, "dgvFunction");
                    dgvFunction.Rows[0].Cells["clChoose"].Value = true;
                    Find<Button>(dialog, "btnSure").PerformClick();
                });
                GateWayCommon.ModbusStandarClientCustomizeDownUp down = Assert.Single(gateway.myModbusStandarClient.customize.down);
                Assert.Equal("S1", down.sid);
                Assert.Equal(new[] { "on", "off" }, down.attrs.Select(p => p.value));
                ModbusStandarClientCustomControl grid = Find<Control>(page, "tabDown").Controls.OfType<ModbusStandarClientCustomControl>().Single();
                // One row per value of on_off, on and off.
                Assert.Equal(2, grid.RowCount);
                // Frames are hex in hex mode: kept without spaces, in upper case; other text is refused.
                Assert.Equal("01050000FF00", TypeIntoCell(grid, grid.clWParam.Index, 0, "01 05 00 00 ff 00"));
                // on is not hex, so the cell keeps the previous frame.
                Assert.Equal("01050000FF00", TypeIntoCell(grid, grid.clWParam.Index, 0, "on"));
                Assert.Equal("01050000FF00", down.attrs[0].wParam);

                ShowTab(page, "tabUp");
                WithDialog(Find<Button>(page, "btnAddStatus"), dialog =>
                {
                    // Index 1 of cbValue is off, the second of the light's values; the typed frame
                    // is kept without spaces.
                    Find<ComboBox>(dialog, "cbValue").SelectedIndex = 1;
                    Find<TextBox>(dialog, "txtData").Text = "01 01 01 00";
                    Find<Button>(dialog, "btnSure").PerformClick();
                });
                GateWayCommon.ModbusCustomizeValue report = Assert.Single(Assert.Single(gateway.myModbusStandarClient.customize.up).attrs);
                Assert.Equal("on_off", report.key);
                Assert.Equal("off", report.value);
                Assert.Equal("01010100", report.reportParam);
                Assert.Equal(1, Find<Control>(page, "tabUp").Controls.OfType<ModbusStandarClientCustomControl>().Single().RowCount);
            }
        }

        [Fact]
        public void AddingAFunctionLinksItWithTheTemplateOfItsKind()
        {
            GateWayCommon gateway = GatewayWithLight(0);
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                UserModbusClientControl page = OpenPage(frmMain, gateway);
                ShowTab(page, "tabFunction");
                WithDialog(Find<Button>(page, "btnAddFunction"), dialog =>
                {
                    Find<DataGridView>(dialog, "dgvFunction").Rows[0].Cells["clChoose"].Value = true;
                    Find<Button>(dialog, "btnSure").PerformClick();
                });

                Assert.Equal("S1", Assert.Single(gateway.myModbusStandarClient.objects).sid);
                // Adding S1 also adds one template entry for its light.switch kind, keyed on_off.
                Assert.Equal("on_off", Assert.Single(gateway.myModbusStandarClient.template, p => p.spk == "light.switch").key);
                Assert.Equal(1, Find<Control>(page, "tabFunction").Controls.OfType<ModbusStandarClientStandarControl>().Single().RowCount);
            }
        }

        [Fact]
        public void AnIntervalTypedAfterAClampIsKept()
        {
            GateWayCommon gateway = GatewayWithLight(0);
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                UserModbusClientControl page = OpenPage(frmMain, gateway);
                // The text box nested inside numInterval is typed into directly, as a user's keys
                // would change it.
                TextBox typed = Find<Control>(page, "numInterval").Controls[0].Controls.OfType<TextBox>().Single();
                // The user types in the box and leaves it.
                Action<string> type = text =>
                {
                    typed.Focus();
                    typed.Text = text;
                    // Moving the focus to cbMode leaves the box, which is when the typed text is
                    // taken.
                    Find<Control>(page, "cbMode").Focus();
                    Application.DoEvents();
                };
                type("99");
                // 99 is held to 60, and the 7 typed after it is kept as typed rather than lost to
                // the clamp.
                Assert.Equal(60, gateway.myModbusStandarClient.baseConfig.pollInterval);
                type("7");
                Assert.Equal(7, gateway.myModbusStandarClient.baseConfig.pollInterval);

                // Reopening the page shows 7 from the setting.
                page = OpenPage(frmMain, gateway);
                Assert.Equal("7", Find<Control>(page, "numInterval").Text);
            }
        }

        [Fact]
        public void DeletingAFunctionFlagsItsSidForTheWrite()
        {
            GateWayCommon gateway = GatewayWithLight(0);
            // An existing function S1, so the grid starts with one row named from SidLists.
            gateway.myModbusStandarClient.objects.Add(new GateWayCommon.ModbusCommonObjectsInfo { sid = "S1" });
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                UserModbusClientControl page = OpenPage(frmMain, gateway);
                ShowTab(page, "tabFunction");
                ModbusStandarClientStandarControl grid = Find<Control>(page, "tabFunction").Controls.OfType<ModbusStandarClientStandarControl>().Single();
                Assert.Equal("Ceiling", grid.Rows[0].Cells["clName"].Value);
                grid.Rows[0].Selected = true;

                // The delete item acts on the selected row: it removes S1 from objects, flags S1
                // in SidLists with isDeleteSidInfo and empties the grid.
                grid.ContextMenuStrip.Items["cmsDeleteFunction"].PerformClick();

                Assert.Empty(gateway.myModbusStandarClient.objects);
                Assert.True(gateway.SidLists.objects.Single().isDeleteSidInfo);
                Assert.Equal(0, grid.RowCount);
            }
        }
    }
}
