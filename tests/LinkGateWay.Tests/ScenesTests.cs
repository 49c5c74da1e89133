extern alias standin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Newtonsoft.Json.Linq;
using Xunit;
using GatewayDevice = standin::GatewayStandIn.GatewayDevice;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// The scenes page, opened from the main window's Pages menu, against the gateway stand-in on
    /// 127.0.0.100 (two lights: S1 a switch, S2 a dimmer).
    /// </summary>
    public class ScenesTests
    {
        private const string Address = "127.0.0.100";

        public ScenesTests()
        {
            CommonHelper.myLocalIP = "127.0.0.1";
            // Both settings are static, so they are set again for each test.
            KNXUDP.strSearchAddress = Address;
        }

        private static GatewayDevice StartDevice(List<string> log)
        {
            // A MAC of its own: other tests' stand-ins answer the same searches.
            GatewayDevice device = new GatewayDevice("0011223344556610", "10100") { Address = Address };
            device.Log = s => { lock (log) log.Add(s); };
            lock (device.State)
            {
                // The functions are seeded under the state lock before Start, so the first read
                // already sees S1 and S2.
                device.State.Data["functions"] = JArray.Parse("[{'sid':'S1','name':'Ceiling','spk':'light.switch'},"
                    + "{'sid':'S2','name':'Wall','spk':'light.dimming'}]");
            }
            device.Start();
            return device;
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads an instance field, public or not, by name from the object's runtime type. A
            // wrong name fails with a null reference.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static void Click(Control page, string button, List<string> hints)
        {
            // Hints opened by the click end up in hints, as the delete test and the maximum-count
            // test check.
            TestWindow.Pump(() => ((Button)page.Controls.Find(button, true)[0]).PerformClick(), () => true, hints);
        }

        /// <summary>
        /// Opens the window, adds the stand-in's gateway, reads it and shows its scenes page.
        /// </summary>
        private static UserSceneControl OpenPage(FrmProjectManage frmMain, GatewayDevice device, out GateWayCommon gateway)
        {
            frmMain.Show();
            gateway = TestWindow.GatewayOf(device);
            frmMain.AddGateway(gateway);
            Assert.True(TestWindow.RunJob(frmMain, 0));
            ToolStripMenuItem pages = (ToolStripMenuItem)frmMain.MainMenuStrip.Items["tsmPages"];
            pages.DropDownItems["tsmScenes"].PerformClick();
            // Several scene controls can exist, so the single visible one is returned. Single
            // fails if none, or more than one, is visible.
            return (UserSceneControl)frmMain.Controls.Find("UserSceneControl", true).Single(c => c.Visible);
        }

        /// <summary>
        /// Adds the gateway function sid to the chosen scene through the Add function menu.
        /// </summary>
        private static void AddFunction(UserSceneControl page, string sid)
        {
            // The button opens cmsAddFunction, whose items are tagged with the gateway's
            // functions. The item whose tag carries this sid is clicked, and the menu is then
            // closed.
            Click(page, "btnAddFunction", new List<string>());
            ContextMenuStrip menu = Field<ContextMenuStrip>(page, "cmsAddFunction");
            menu.Items.Cast<ToolStripItem>().Single(i => ((GateWayCommon.sidObject)i.Tag).sid == sid).PerformClick();
            menu.Close();
        }

        /// <summary>
        /// The function grid's row of key (by its name shown) of the function sid.
        /// </summary>
        private static int Row(GateWaySceneFunctionChoose grid, string sid, string key)
        {
            // Cell 1 holds the function sid and the last column holds the key as a Function
            // object, so each sid and key pair must appear on exactly one row.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == sid
                && ((UploadProjectInfoToClound.Function)r.Cells[grid.Columns.Count - 1].Value).key == key).Index;
        }

        /// <summary>
        /// Sets a cell of the function grid as a user does: the row is chosen first.
        /// </summary>
        private static void Set(GateWaySceneFunctionChoose grid, int column, int row, object value)
        {
            // Clearing first leaves only the target row selected when the value is written.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
            grid[column, row].Value = value;
        }

        private static UserSceneControl CreateSceneWithTwoLights(FrmProjectManage frmMain, GatewayDevice device, out GateWayCommon gateway)
        {
            UserSceneControl page = OpenPage(frmMain, device, out gateway);
            // Adds a new scene with a local KNX target, then types its group address.
            Click(page, "btnAddKnxLocal", new List<string>());
            page.Controls.Find("txtAddress", true)[0].Text = "1/2/3";
            AddFunction(page, "S1");
            AddFunction(page, "S2");
            GateWaySceneFunctionChoose grid = Field<GateWaySceneFunctionChoose>(page, "GateWaySceneFunctionChooseTmp");
            // S1 gets on_off checked, S2 gets brightness checked, and S2's on_off row gets a delay
            // of 3.
            Set(grid, grid.clCheck.Index, Row(grid, "S1", "on_off"), true);
            Set(grid, grid.clCheck.Index, Row(grid, "S2", "brightness"), true);
            Set(grid, grid.clDelay.Index, Row(grid, "S2", "on_off"), "3");
            return page;
        }

        [Fact]
        public void ASceneWithTwoFunctionsMadeOnThePageIsOnTheGatewayAfterWriteAndComesBackOnRead()
        {
            List<string> log = new List<string>();
            GatewayDevice device = StartDevice(log);
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    CreateSceneWithTwoLights(frmMain, device, out GateWayCommon gateway);
                    GateWayCommon.sceneObj scene = Assert.Single(gateway.SceneLists.objects);
                    // The page names a new scene Scene 1.
                    Assert.Equal("Scene 1", scene.name);

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JObject onGateway = (JObject)Assert.Single(device.State.Data["scenes"]);
                        Assert.Equal(scene.sid, (string)onGateway["sid"]);
                        // The function order on the gateway follows the order in which the
                        // functions were added.
                        Assert.Equal(new[] { "S1", "S2" }, onGateway["functions"].Select(f => (string)f["sid"]));
                        // The scene's KNX entry, with the group address typed on the page.
                        JToken knx = device.State.Data["driverconfig"]["knx"].Single(d => (string)d["sid"] == scene.sid);
                        // The group address 1/2/3 is sent as two-byte hex: main group 1 in the top
                        // five bits, middle group 2 in the next three bits, and sub group 3 in the
                        // low byte. That gives 1×2048 + 2×256 + 3 = 2563 = 0x0A03.
                        Assert.Equal("0A03", (string)knx["attrs"][0]["write_group_addr"]);
                    }
                    // After a successful write, the scene is no longer marked as new.
                    Assert.False(scene.isAndNewScene);

                    GateWayCommon readBack = TestWindow.GatewayOf(device);
                    frmMain.CurrentGateWay = readBack;
                    Assert.True(TestWindow.RunJob(frmMain, 0));
                    GateWayCommon.sceneObj back = Assert.Single(readBack.SceneLists.objects);
                    Assert.Equal("Scene 1", back.name);
                    Assert.Equal(1, back.SceneNo);
                    // The checked on_off comes back as on, the checked brightness comes back with
                    // value 0, and the delay typed on S2's on_off row is kept on S2.
                    Assert.Equal("on_off=on", string.Join(";", back.functions[0].status.Select(s => s.key + "=" + s.value)));
                    Assert.Equal("brightness=0", string.Join(";", back.functions[1].status.Select(s => s.key + "=" + s.value)));
                    Assert.Equal("3", back.functions[1].delay);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void EditingAFunctionsValueSendsAnEditOfTheScene()
        {
            List<string> log = new List<string>();
            GatewayDevice device = StartDevice(log);
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserSceneControl page = CreateSceneWithTwoLights(frmMain, device, out GateWayCommon gateway);
                    Assert.True(TestWindow.RunJob(frmMain, 1));
                    GateWaySceneFunctionChoose grid = Field<GateWaySceneFunctionChoose>(page, "GateWaySceneFunctionChooseTmp");
                    // After the write, no scene is flagged for sending.
                    Assert.False(gateway.SceneLists.objects[0].isSaveInfo);
                    // Clearing the log leaves only the requests made by the next upload.
                    lock (log) log.Clear();

                    // Typing into the parameter column of S2's brightness row flags the scene to
                    // be saved.
                    Set(grid, grid.Columns["clParam1"].Index, Row(grid, "S2", "brightness"), "60");
                    Assert.True(gateway.SceneLists.objects[0].isSaveInfo);
                    // The scenes page of the gateway (4) sends the flagged scenes only.
                    Assert.True(TestWindow.RunJob(new GatewayUploadOrDownloadThRead(gateway, (DeviceBasic.DeviceReadPageDefine)4, 1, ""), null, true));

                    lock (log)
                    {
                        // An existing scene is updated with an edit request and is not added
                        // again.
                        Assert.Contains(log, s => s.Contains("/custom/scene/edit "));
                        Assert.DoesNotContain(log, s => s.Contains("/custom/scene/add "));
                    }
                    lock (device.State)
                    {
                        JToken brightness = device.State.Data["scenes"][0]["functions"][1]["status"][0];
                        Assert.Equal("60", (string)brightness["value"]);
                    }
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void DeletingTheSceneRemovesItFromTheGatewayButAPreventedOneStays()
        {
            List<string> log = new List<string>();
            GatewayDevice device = StartDevice(log);
            lock (device.State)
            {
                device.State.Data["scenes"] = JArray.Parse("[{'sid':'SC1','name':'Evening','functions':[]},{'sid':'SC2','name':'Night','functions':[]}]");
                device.State.Data["driverconfig"]["knx"] = JArray.Parse("[{'sid':'SC1','name':'Evening','attrs':[]},{'sid':'SC2','name':'Night','attrs':[]}]");
            }
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserSceneControl page = OpenPage(frmMain, device, out GateWayCommon gateway);
                    DataGridView scenes = (DataGridView)page.Controls.Find("dgvChoose", true)[0];
                    Assert.Equal(2, scenes.RowCount);
                    // SC2 is marked as not deletable after the read, so the page must refuse to
                    // delete it.
                    gateway.SceneLists.objects[1].can_delete = "false";

                    scenes.ClearSelection();
                    scenes.Rows[0].Selected = true;
                    scenes.Rows[1].Selected = true;
                    List<string> hints = new List<string>();
                    // With both rows selected, the click deletes SC1 and shows one hint for SC2.
                    Click(page, "btnDeleteScene", hints);

                    Assert.Single(hints);
                    Assert.Equal(1, scenes.RowCount);
                    // The write removes SC1 from the gateway as well.
                    Assert.True(TestWindow.RunJob(frmMain, 1));
                    lock (device.State)
                    {
                        Assert.Equal("SC2", (string)Assert.Single(device.State.Data["scenes"])["sid"]);
                        // The deleted scene's KNX entry is no longer sent in the driver config.
                        Assert.Equal("SC2", (string)Assert.Single(device.State.Data["driverconfig"]["knx"])["sid"]);
                    }
                    Assert.Equal("SC2", Assert.Single(gateway.SceneLists.objects).sid);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void FunctionsMovedToTheBottomKeepTheirOrder()
        {
            GatewayDevice device = StartDevice(new List<string>());
            lock (device.State)
            {
                ((JArray)device.State.Data["functions"]).Add(JObject.Parse("{'sid':'S3','name':'Hall','spk':'light.switch'}"));
            }
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserSceneControl page = OpenPage(frmMain, device, out GateWayCommon gateway);
                    Click(page, "btnAddKnxLocal", new List<string>());
                    AddFunction(page, "S1");
                    AddFunction(page, "S2");
                    AddFunction(page, "S3");
                    GateWaySceneFunctionChoose grid = Field<GateWaySceneFunctionChoose>(page, "GateWaySceneFunctionChooseTmp");
                    // The current cell is put on S1's on_off row and S2's on_off row is selected
                    // too, so S1 and S2 are the chosen functions while S3 is not.
                    grid.CurrentCell = grid[1, Row(grid, "S1", "on_off")];
                    grid.Rows[Row(grid, "S2", "on_off")].Selected = true;

                    Field<ToolStripMenuItem>(page, "tsmMoveButtom").PerformClick();

                    // The chosen functions move after S3 and keep their relative order, S1 then
                    // S2.
                    Assert.Equal(new[] { "S3", "S1", "S2" }, gateway.SceneLists.objects[0].functions.Select(f => f.sid));
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void AddingPastTheMaximumSceneCountShowsTheHintAndAddsNothing()
        {
            GatewayDevice device = StartDevice(new List<string>());
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserSceneControl page = OpenPage(frmMain, device, out GateWayCommon gateway);
                    // With the limit at 1, the first new scene fits and the second does not.
                    gateway.MaxSceneCount = 1;
                    List<string> hints = new List<string>();
                    Click(page, "btnAddKnxLocal", hints);
                    Assert.Empty(hints);

                    Click(page, "btnAddKnxLocal", hints);

                    // The expected text is taken from the current language list, so the check
                    // holds in any display language.
                    Assert.Equal(ControlCommonCscont.myLanguageList[483].CurrentDisplay, Assert.Single(hints));
                    Assert.Single(gateway.SceneLists.objects);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ABusTargetTypedOnThePageIsTheScenesAndStaysInView()
        {
            GatewayDevice device = StartDevice(new List<string>());
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserSceneControl page = OpenPage(frmMain, device, out GateWayCommon gateway);
                    Click(page, "btnAddKnxLocal", new List<string>());
                    DataGridView dgvLocal = (DataGridView)page.Controls.Find("dgvLocal", true)[0];
                    // The array is indexed by column, and columns 2 and 3 are not typed into.
                    string[] typed = { "12", "20", null, null, "3", "7" };
                    foreach (int column in new[] { 0, 1, 4, 5 })
                    {
                        dgvLocal.CurrentCell = dgvLocal[column, 0];
                        // BeginEdit(true) selects the cell's text so the typed value replaces it,
                        // and EndEdit commits the value to the bus target.
                        Assert.True(dgvLocal.BeginEdit(true));
                        dgvLocal.EditingControl.Text = typed[column];
                        Assert.True(dgvLocal.EndEdit());
                    }

                    GateWayCommon.AddDeviceDBBUSObjects target = Assert.Single(gateway.myAddDeviceDBToGWDriverBus.objects);
                    Assert.Equal(Assert.Single(gateway.SceneLists.objects).sid, target.sid);
                    // Each typed decimal is stored as two hex digits (12→0C, 20→14, 3→03, 7→07),
                    // joined across net_id, dev_id and channel.
                    Assert.Equal("0C140307", target.net_id + target.dev_id + target.channel);
                    // The chosen cell stands on its selection background, so its value shows.
                    Rectangle cell = dgvLocal.GetCellDisplayRectangle(5, 0, false);
                    using (Bitmap shot = new Bitmap(dgvLocal.Width, dgvLocal.Height))
                    {
                        dgvLocal.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
                        // A pixel 5 px inside the cell's right edge, at mid-height, must have the
                        // selection background colour.
                        Assert.Equal(dgvLocal[5, 0].InheritedStyle.SelectionBackColor.ToArgb(), shot.GetPixel(cell.Right - 5, cell.Y + cell.Height / 2).ToArgb());
                    }
                }
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
