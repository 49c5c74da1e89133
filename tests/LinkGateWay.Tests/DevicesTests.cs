extern alias standin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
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
    /// The devices page (Pages > Devices): add a KNX function with its group addresses, write it
    /// to the gateway stand-in (on 127.0.0.80) and read it back; the attributes dialog.
    /// </summary>
    public class DevicesTests
    {
        private const string Address = "127.0.0.80";

        public DevicesTests()
        {
            CommonHelper.myLocalIP = "127.0.0.1";
            KNXUDP.strSearchAddress = Address;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Ten rounds of DoEvents with a 10 ms sleep, about 100 ms, give queued clicks, layout and
        /// grid updates time to run.
        /// </summary>
        private static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Shows the devices page of the main window's current gateway through its menu.
        /// </summary>
        private static UserGateWayDevicesPage ShowDevicesPage(FrmProjectManage frmMain)
        {
            ToolStripMenuItem tsmPages = (ToolStripMenuItem)frmMain.MainMenuStrip.Items["tsmPages"];
            tsmPages.DropDownItems["tsmDevices"].PerformClick();
            Pump();
            return Find<UserGateWayDevicesPage>(frmMain, "UserGateWayDevicesPage");
        }

        private static UserGateWayAddDeviceControl AddControlOf(UserGateWayDevicesPage page)
        {
            return Find<Panel>(page, "pnlAddNewSid").Controls.OfType<UserGateWayAddDeviceControl>().Single();
        }

        /// <summary>
        /// Fills the add control for a dimmable light named strName and presses Add.
        /// </summary>
        private static void AddLight(UserGateWayAddDeviceControl ucAdd, string strName, params string[] addresses)
        {
            Find<TextBox>(ucAdd, "txtName").Text = strName;
            // Index 1 is the kind the first test expects to arrive as "light.dimming".
            Find<ComboBox>(ucAdd, "cbSmall").SelectedIndex = 1;
            string[] boxes = { "txtLightSwitch1", "txtLightSwitch2", "txtBrightness1", "txtBrightness2" };
            for (int i = 0; i < boxes.Length; i++)
                Find<TextBox>(ucAdd, boxes[i]).Text = i < addresses.Length ? addresses[i] : "0/0/0";
            Find<Button>(ucAdd, "btnAdd").PerformClick();
            Pump();
        }

        [Fact]
        public void AddedLightReachesTheGatewayOnWriteAndComesBackOnRead()
        {
            // The address is set in the initializer, before Start binds to it.
            GatewayDevice device = new GatewayDevice("0011223344558080", "10080") { Address = Address };
            device.Start();
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    GateWayCommon gateway = TestWindow.GatewayOf(device);
                    frmMain.AddGateway(gateway);
                    AddLight(AddControlOf(ShowDevicesPage(frmMain)), "Hall", "1/1/1", "1/1/2", "1/1/3");

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JObject function = (JObject)((JArray)device.State.Data["functions"]).Single();
                        Assert.Equal("Hall", (string)function["name"]);
                        Assert.Equal("light.dimming", (string)function["spk"]);
                        Assert.Equal(new[] { "on_off", "brightness" }, function["attributes"].Select(t => (string)t["key"]));
                        JObject record = (JObject)((JArray)device.State.Data["driverconfig"]["knx"]).Single();
                        Assert.Equal((string)function["sid"], (string)record["sid"]);
                        JObject onOff = (JObject)record["attrs"].Single(t => (string)t["name"] == "on_off");
                        // 1/1/1 and 1/1/2 pack as main·2048 + middle·256 + sub: 2048+256+1 =
                        // 0x0901 and 0x0902, written as four hex digits.
                        Assert.Equal("0901", (string)onOff["write_group_addr"]);
                        Assert.Equal("0902", (string)onOff["read_group_addr"]);
                    }
                }
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    GateWayCommon gateway = TestWindow.GatewayOf(device);
                    frmMain.AddGateway(gateway);
                    Assert.True(TestWindow.RunJob(frmMain, 0));

                    UserGateWayDevicesPage page = ShowDevicesPage(frmMain);
                    DataGridView dgvSid = Find<DataGridView>(page, "dgvSid");
                    Assert.Equal("Hall", Assert.Single(dgvSid.Rows.Cast<DataGridViewRow>()).Cells["clName"].Value);
                    UserGateWayAddDeviceControl ucSid = Find<Panel>(page, "pnlSidAttribut").Controls.OfType<UserGateWayAddDeviceControl>().Single();
                    Assert.Equal("1/1/1", Find<TextBox>(ucSid, "txtLightSwitch1").Text);
                    Assert.Equal("1/1/2", Find<TextBox>(ucSid, "txtLightSwitch2").Text);
                    Assert.Equal("1/1/3", Find<TextBox>(ucSid, "txtBrightness1").Text);
                    // The kind chosen on add must come back as the same list index.
                    Assert.Equal(1, Find<ComboBox>(ucSid, "cbSmall").SelectedIndex);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void AMusicDevicesModeAndSourceRangesTakeInAllTheirValues()
        {
            GateWayCommon.sidObject music = GateWayCommon.AddNewSidObject("Music", 9, 1);

            foreach (string key in new[] { "mode", "source" })
            {
                UploadProjectInfoToClound.Function function = music.attributes.Single(p => p.key == key);
                // Each list value must be reachable: max equals the last index, Count - 1, of the
                // value list.
                Assert.Equal(function.value.Count - 1, function.max);
            }
        }

        [Fact]
        public void AddTakesOnlyTheGroupAddressesItsCheckAccepts()
        {
            using (Form frmHost = new Form())
            {
                GateWayCommon gateway = new GateWayCommon();
                UserGateWayDevicesPage page = new UserGateWayDevicesPage(new KNXProjectStruct(), gateway);
                page.Dock = DockStyle.Fill;
                frmHost.Controls.Add(page);
                frmHost.Show();
                Pump();

                // The boxes map in order to on_off write, on_off read, brightness write and
                // brightness read. So "1/x/2" is rejected, "0/0/0" stores nothing, and "40/9/300"
                // is kept after its parts are cut.
                AddLight(AddControlOf(page), "Hall", "1/1/1", "1/x/2", "0/0/0", "40/9/300");

                GateWayCommon.AddDeviceDBKNXObjects record = Assert.Single(gateway.myAddDeviceDBToGWDriverKnx.objects);
                GateWayCommon.Addr_list onOff = record.attrs.Single(p => p.name == "on_off");
                Assert.Equal("0901", onOff.write_group_addr);
                Assert.Null(onOff.read_group_addr);
                // Parts beyond their limits are cut to 31/7/255.
                Assert.Equal("FFFF", record.attrs.Single(p => p.name == "brightness").read_group_addr);
                Assert.Null(record.attrs.Single(p => p.name == "brightness").write_group_addr);
            }
        }

        [Fact]
        public void AddOfSeveralGivesEachItsOwnSidAndTheNextAddresses()
        {
            using (Form frmHost = new Form())
            {
                GateWayCommon gateway = new GateWayCommon();
                UserGateWayDevicesPage page = new UserGateWayDevicesPage(new KNXProjectStruct(), gateway);
                frmHost.Controls.Add(page);
                frmHost.Show();
                Pump();
                UserGateWayAddDeviceControl ucAdd = AddControlOf(page);
                // Three copies are added from one press of Add.
                Find<TextBox>(ucAdd, "txtAdd").Text = "3";

                AddLight(ucAdd, "Spot", "1/1/1", "1/2/1");

                Assert.Equal(new[] { "Spot1", "Spot2", "Spot3" }, gateway.SidLists.objects.Select(p => p.name));
                Assert.Equal(3, gateway.SidLists.objects.Select(p => p.sid).Distinct().Count());
                // Each copy's on_off write address is the next one after the last: 1/1/1 becomes
                // 0x0901, then 0x0902 and 0x0903.
                Assert.Equal(new[] { "0901", "0902", "0903" }, gateway.myAddDeviceDBToGWDriverKnx.objects.Select(p => p.attrs.Single(a => a.name == "on_off").write_group_addr));
                Assert.Equal(3, Find<DataGridView>(page, "dgvSid").RowCount);
            }
        }

        [Fact]
        public void TickingAnAttributeAddsItAndUntickingRemovesIt()
        {
            GateWayCommon gateway = new GateWayCommon();
            GateWayCommon.sidObject sid = GateWayCommon.AddNewSidObject("Hall", 2, 2);
            // With brightness removed, its row starts unticked and only on_off is present.
            sid.attributes.RemoveAll(p => p.key == "brightness");
            gateway.SidLists.objects.Add(sid);
            using (frmChooseSidProperty frmProperty = new frmChooseSidProperty(new KNXProjectStruct(), gateway, sid))
            {
                frmProperty.Show();
                Pump();
                DataGridView pageList = Find<DataGridView>(frmProperty, "PageList");
                Func<string, DataGridViewRow> rowOf = key => pageList.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["clKey"].Value == key);
                Assert.False((bool)rowOf("brightness").Cells["clCheck"].Value);

                rowOf("brightness").Cells["clCheck"].Value = true;
                // A ticked attribute is appended after the existing ones.
                Assert.Equal(new[] { "on_off", "brightness" }, sid.attributes.Select(p => p.key));
                Assert.True((bool)rowOf("brightness").Cells["clCheck"].Value);

                // Unticking removes the attribute and leaves the others in their order.
                rowOf("on_off").Cells["clCheck"].Value = false;
                Assert.Equal(new[] { "brightness" }, sid.attributes.Select(p => p.key));
            }
        }

        [Fact]
        public void SensorRangeAddedThroughTheDialogJoinsTheKeysRangesAndTheList()
        {
            GateWayCommon gateway = new GateWayCommon();
            // attrKeyConfigs starts as null, so the dialog must create the list when it adds the
            // first range.
            GateWayCommon.sidObject sid = new GateWayCommon.sidObject { sid = "S1", name = "Air", spk = "sensor.co2", attrKeyConfigs = null };
            sid.attributes.Add(new UploadProjectInfoToClound.Function { key = "co2", data_type = "integer", min = 0, max = 5000 });
            gateway.SidLists.objects.Add(sid);
            using (frmChooseSidProperty frmProperty = new frmChooseSidProperty(new KNXProjectStruct(), gateway, sid))
            {
                frmProperty.Show();
                Pump();
                // The button opens FrmAddSensorRange, which blocks PerformClick. The timer ticks
                // inside that form's message loop, fills it and confirms it. It stops itself first
                // so it fills the form only once.
                using (System.Windows.Forms.Timer filler = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    filler.Tick += (s, e) =>
                    {
                        FrmAddSensorRange frmRange = Application.OpenForms.OfType<FrmAddSensorRange>().FirstOrDefault();
                        if (frmRange == null)
                            return;
                        filler.Stop();
                        Find<TextBox>(frmRange, "txtDesc").Text = "Good";
                        Find<TextBox>(frmRange, "txtEnd").Text = "800";
                        Find<Button>(frmRange, "btnSure").PerformClick();
                    };
                    // The timer is started before the click, because the click does not return
                    // until the range form closes.
                    filler.Start();
                    Find<Button>(frmProperty, "btnSensorLevel").PerformClick();
                }
                Pump();

                GateWayCommon.SidObjAdditionalConfigs configs = Assert.Single(sid.attrKeyConfigs);
                Assert.Equal("co2", configs.key);
                GateWayCommon.SidObjAdditionalLevelConfigs level = Assert.Single(configs.configs);
                // Only the description and the end are typed; the start is expected to be "0".
                Assert.Equal(new[] { "Good", "0", "800" }, new[] { level.desc, level.start, level.end });
                DataGridView pageList = Find<DataGridView>(frmProperty, "PageList");
                // The new range becomes the grid's last row, holding the same object, and it gets
                // the grid's one range editor.
                Assert.Same(level, pageList.Rows[pageList.RowCount - 1].Cells["clAttributObject"].Value);
                Assert.Single(pageList.Controls.OfType<SettingAttributRange>());
            }
        }
    }
}
