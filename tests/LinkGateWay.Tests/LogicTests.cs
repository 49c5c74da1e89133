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
    /// The logic page, opened from the main window's Pages menu, against the gateway stand-in on
    /// 127.0.0.110: rules made, disabled and deleted on the page reach the gateway on Write.
    /// </summary>
    public class LogicTests
    {
        /// <summary>
        /// The device is placed at this address and KNXUDP searches are sent to it.
        /// </summary>
        const string Address = "127.0.0.110";
        /// <summary>
        /// The page's input and output combos list these functions by name: Ceiling (S1, on/off),
        /// Bedroom AC (S2, no attributes given) and Dimmer (S3, brightness 0 to 100).
        /// </summary>
        const string Functions = "[{'sid':'S1','name':'Ceiling','spk':'light.switch','attributes':[{'key':'on_off','data_type':'string','value':['on','off'],'max':1,'min':0}]},"
            + "{'sid':'S2','name':'Bedroom AC','spk':'ac.standard','attributes':[]},"
            + "{'sid':'S3','name':'Dimmer','spk':'light.dimming','attributes':[{'key':'brightness','data_type':'integer','max':100,'min':0}]}]";
        /// <summary>
        /// One enabled rule, L1: at the time point 22:0 (condition_type 1) it switches S1 off. The
        /// disable and delete tests start from it.
        /// </summary>
        const string OneRule = "[{'sid':'L1','name':'Night','relation':'and','output_delay':'0','enable':'true',"
            + "'input':[{'sid':'','condition_type':'1','condition':[{'key':'timepoint','data_type':'string','comparator':'=','value':'22:0'}]}],"
            + "'output':[{'sid':'S1','target_type':'1','status':[{'key':'on_off','data_type':'string','comparator':'=','value':'off'}]}],"
            + "'cycle':{'type':'once','value':[]}}]";

        public LogicTests()
        {
            CommonHelper.myLocalIP = "127.0.0.1";
            KNXUDP.strSearchAddress = Address;
        }

        /// <summary>
        /// Seeds the functions and the given logics under the State lock before Start, so the first
        /// Read already sees them. The caller must stop the device it returns.
        /// </summary>
        private static GatewayDevice StartDevice(string logics)
        {
            // A MAC of its own, so that no other stand-in's search reply is taken for this one.
            GatewayDevice device = new GatewayDevice("0011223344551100", GatewayDevice.DefaultGatewayId) { Address = Address };
            lock (device.State)
            {
                device.State.Data["functions"] = JArray.Parse(Functions);
                device.State.Data["logics"] = JArray.Parse(logics);
            }
            device.Start();
            return device;
        }

        /// <summary>
        /// Adds the stand-in to a shown main window, reads it and opens Pages → Logic.
        /// </summary>
        private static UserGateWayLogicPage OpenLogicPage(FrmProjectManage frmMain, GatewayDevice device)
        {
            // The window is shown before the Read, because the page is looked up among its
            // controls.
            frmMain.Show();
            GateWayCommon gateway = TestWindow.GatewayOf(device);
            frmMain.AddGateway(gateway);
            Assert.True(TestWindow.RunJob(frmMain, 0));
            // Passing true to Controls.Find searches every nested control, and [0] takes the first
            // match.
            MenuStrip menu = (MenuStrip)frmMain.Controls.Find("menuMain", true)[0];
            ToolStripMenuItem pages = (ToolStripMenuItem)menu.Items["tsmPages"];
            pages.DropDownItems["tsmLogic"].PerformClick();
            // DoEvents processes pending window messages after the click. The Single that follows
            // then requires exactly one logic page inside the window.
            Application.DoEvents();
            return (UserGateWayLogicPage)frmMain.Controls.Find("UserGateWayLogicPage", true).Single();
        }

        private static T Find<T>(Control page, string name) where T : Control
        {
            // Single: a name that is missing, or present twice, among the page's nested controls
            // fails the test here.
            return (T)page.Controls.Find(name, true).Single();
        }

        private static void Click(Control page, string name)
        {
            Find<Button>(page, name).PerformClick();
            // Pending messages from the click's handlers are processed before the test goes on to
            // the next control.
            Application.DoEvents();
        }

        private static void Choose(Control page, string combo, string text)
        {
            ComboBox cb = Find<ComboBox>(page, combo);
            // Takes the first item whose text starts with the given text, so callers pass only the
            // start, such as a function name. When nothing matches, First throws and the test
            // fails.
            cb.SelectedItem = cb.Items.Cast<object>().First(p => p.ToString().StartsWith(text));
        }

        private static DataGridViewRow RowOf(UserLogicParamControl grid, string key)
        {
            // A row is found by its clKey cell value, and First throws when the key has no row.
            return grid.Rows.Cast<DataGridViewRow>().First(p => (string)p.Cells["clKey"].Value == key);
        }

        /// <summary>
        /// Ticks the row of a key in an inputs or outputs grid, then sets its value when given.
        /// </summary>
        private static void SetParam(UserLogicParamControl grid, string key, string value = null)
        {
            DataGridViewRow row = RowOf(grid, key);
            // The tick is set first. The value is written only when one is given, so a caller can
            // enable a key and keep its current value.
            row.Cells[grid.clStatusEnable.Index].Value = true;
            if (value != null)
                row.Cells[grid.clParamValue.Index].Value = value;
        }

        /// <summary>
        /// Clicks a cell x pixels from its left as the mouse does, types into the editor that opens
        /// and ends the edit.
        /// </summary>
        private static void TypeIntoCell(UserLogicParamControl grid, int column, int row, string typed, int x = 10)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            // OnMouseDown is protected on DataGridView, so it is called through reflection. The
            // click lands x pixels into the cell and at its middle height. In the first test the
            // time range's end is typed at x 10 and then at x 60, and the rule comes back ending
            // 6:30, so the click position picks which part is edited.
            MethodInfo onMouseDown = typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            onMouseDown.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + x, cell.Y + cell.Height / 2, 0) });
            // The click may already have started an edit; if not, BeginEdit(false) starts one
            // without selecting the text. Either way the cell must be editable.
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(false));
            grid.EditingControl.Text = typed;
            // EndEdit commits the typed text, and false would mean the grid refused it.
            Assert.True(grid.EndEdit());
        }

        [Fact]
        public void ARuleMadeOnThePageIsCreatedOnWriteAndComesBackOnRead()
        {
            GatewayDevice device = StartDevice("[]");
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserGateWayLogicPage page = OpenLogicPage(frmMain, device);
                    // btnAdd starts a new rule, which the controls below then fill in.
                    Click(page, "btnAdd");
                    Find<TextBox>(page, "txtName").Text = "Lights off";
                    Choose(page, "cbRelation", "or");
                    Find<TextBox>(page, "txtDelay").Text = "5";
                    Choose(page, "cbCycle", "day");
                    Choose(page, "cbInput", "Dimmer");
                    Click(page, "btnAddInput");
                    UserLogicParamControl dgvInput = Find<UserLogicParamControl>(page, "dgvInput");
                    // Brightness 40 on the Dimmer; the > comparator is typed in separately below.
                    SetParam(dgvInput, "brightness", "40");
                    // The comparator and the time range's end stand in read-only columns, made
                    // editable for these rows.
                    TypeIntoCell(dgvInput, dgvInput.clParamComparator.Index, RowOf(dgvInput, "brightness").Index, ">");
                    Choose(page, "cbInput", "Time range");
                    Click(page, "btnAddInput");
                    // The Time range input adds a row keyed timesection. Its start is typed as 22
                    // and its end as 6 and 30, and the rule reads back as 22:0-6:30, with the
                    // start's minutes left at 0.
                    int iRange = RowOf(dgvInput, "timesection").Index;
                    TypeIntoCell(dgvInput, dgvInput.clParamValue.Index, iRange, "22");
                    TypeIntoCell(dgvInput, dgvInput.clParamValueForTimeRange.Index, iRange, "6");
                    TypeIntoCell(dgvInput, dgvInput.clParamValueForTimeRange.Index, iRange, "30", 60);
                    Choose(page, "cbOutput", "Ceiling");
                    Click(page, "btnAddOutput");
                    UserLogicParamControl dgvOutput = Find<UserLogicParamControl>(page, "dgvOutput");
                    // strOFF is the on_off value the page offers, and the read-back shows it as
                    // off.
                    SetParam(dgvOutput, "on_off", ControlCommonCscont.strOFF);
                    // A delay of 3 in the only output row's delay column, which comes back as the
                    // output's delay.
                    dgvOutput[dgvOutput.clDelay.Index, 0].Value = "3";

                    // The new rule gets its sid on the gateway, so the sid is taken from the
                    // device's JSON to match the read-back.
                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    string sid;
                    lock (device.State)
                    {
                        JObject logic = (JObject)Assert.Single(device.State.Data["logics"]);
                        sid = (string)logic["sid"];
                        Assert.Equal("Lights off", (string)logic["name"]);
                        // The rule is stored as enabled even though the page never touched the
                        // enable setting.
                        Assert.Equal("true", (string)logic["enable"]);
                    }
                    GateWayCommon readBack = TestWindow.GatewayOf(device);
                    frmMain.CurrentGateWay = readBack;
                    Assert.True(TestWindow.RunJob(frmMain, 0));
                    GateWayCommon.LogicObject rule = Assert.Single(readBack.LogicResponse.objects);
                    Assert.Equal(sid, rule.sid);
                    Assert.Equal("or", rule.relation);
                    Assert.Equal("5", rule.output_delay);
                    Assert.Equal("day", rule.cycle.type);
                    Assert.Equal(2, rule.input.Count);
                    Assert.Equal("S3", rule.input[0].sid);
                    GateWayCommon.InputFunction condition = rule.input[0].condition.Single(p => p.key == "brightness");
                    Assert.Equal(">", condition.comparator);
                    Assert.Equal("40", condition.value);
                    // The time range is condition_type 2, against 1 for OneRule's time point.
                    Assert.Equal("2", rule.input[1].condition_type);
                    Assert.Equal("22:0-6:30", Assert.Single(rule.input[1].condition).value);
                    GateWayCommon.LogicOutput output = Assert.Single(rule.output);
                    Assert.Equal("S1", output.sid);
                    Assert.Equal("off", Assert.Single(output.status).value);
                    Assert.Equal("3", output.delay);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void InputsAndOutputsWithNothingSetAreLeftOutOfTheRuleSent()
        {
            // Inputs S1 and S3 and outputs S3 and S2 have empty condition or status lists. They
            // sit beside a time point input and an S1 output that do carry settings.
            GatewayDevice device = StartDevice("[{'sid':'L1','name':'Night','relation':'and','output_delay':'0','enable':'true',"
                + "'input':[{'sid':'S1','condition':[]},{'sid':'S3','condition':[]},"
                + "{'sid':'','condition_type':'1','condition':[{'key':'timepoint','data_type':'string','comparator':'=','value':'22:0'}]}],"
                + "'output':[{'sid':'S3','status':[]},{'sid':'S2','status':[]},"
                + "{'sid':'S1','target_type':'1','status':[{'key':'on_off','data_type':'string','comparator':'=','value':'off'}]}],"
                + "'cycle':{'type':'once','value':[]}}]");
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    frmMain.AddGateway(TestWindow.GatewayOf(device));
                    Assert.True(TestWindow.RunJob(frmMain, 0));
                    // The rule is marked as changed, so the Write sends it again with no edits
                    // made.
                    frmMain.CurrentGateWay.LogicResponse.objects[0].isSaveInfo = true;

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JObject logic = (JObject)Assert.Single(device.State.Data["logics"]);
                        // Only the time point input is left, so the two inputs with empty
                        // conditions were dropped from what was sent.
                        Assert.Equal("22:0", (string)Assert.Single(logic["input"])["condition"][0]["value"]);
                        // In the same way, only the S1 output with a status remains.
                        Assert.Equal("S1", (string)Assert.Single(logic["output"])["sid"]);
                    }
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void DisablingARuleSendsTheEnableRequest()
        {
            GatewayDevice device = StartDevice(OneRule);
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserGateWayLogicPage page = OpenLogicPage(frmMain, device);
                    DataGridView dgvLogic = Find<DataGridView>(page, "dgvLogic");
                    // The grid shows the rule enabled, as read. Unticking it must set
                    // isSaveLogicEnable on the model at once, before any Write.
                    Assert.Equal(true, dgvLogic.Rows[0].Cells["clLogicEnable"].Value);
                    dgvLogic.Rows[0].Cells["clLogicEnable"].Value = false;
                    Assert.True(frmMain.CurrentGateWay.LogicResponse.objects[0].isSaveLogicEnable);

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JObject logic = (JObject)Assert.Single(device.State.Data["logics"]);
                        Assert.Equal("false", (string)logic["enable"]);
                        // enable is now false while the time point condition is unchanged, so the
                        // rest of the rule stays as it was.
                        Assert.Equal("22:0", (string)logic["input"][0]["condition"][0]["value"]);
                    }
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void DeletingARuleRemovesItFromTheGateway()
        {
            GatewayDevice device = StartDevice(OneRule);
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserGateWayLogicPage page = OpenLogicPage(frmMain, device);
                    // With the only rule in the grid, btnDelete empties the grid at once.
                    Click(page, "btnDelete");
                    Assert.Empty(Find<DataGridView>(page, "dgvLogic").Rows);

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        // The Write removed the rule from the device.
                        Assert.Empty(device.State.Data["logics"]);
                    }
                    // The program's own rule list is emptied as well.
                    Assert.Empty(frmMain.CurrentGateWay.LogicResponse.objects);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void AValueOutsideTheCellsRangeIsRefused()
        {
            GatewayDevice device = StartDevice("[]");
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserGateWayLogicPage page = OpenLogicPage(frmMain, device);
                    Click(page, "btnAdd");
                    // The seeded Bedroom AC lists no attributes, yet its input row offers
                    // set_temp; RowOf would throw otherwise.
                    Choose(page, "cbInput", "Bedroom AC");
                    Click(page, "btnAddInput");
                    // 150 is entered for set_temp and no Write follows, so the check below reads
                    // the page's model directly.
                    SetParam(Find<UserLogicParamControl>(page, "dgvInput"), "set_temp", "150");

                    GateWayCommon.LogicInput input = Assert.Single(frmMain.CurrentGateWay.LogicResponse.objects[0].input);
                    // The model holds 100 for set_temp, not the 150 that was entered.
                    Assert.Equal("100", input.condition.Single(p => p.key == "set_temp").value);
                }
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
