extern alias standin;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json.Linq;
using Xunit;
using GatewayDevice = standin::GatewayStandIn.GatewayDevice;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// The group-address page of the main window: batch import of a spreadsheet, the file-error
    /// hint, and an edited group address written to the gateway stand-in on 127.0.0.90.
    /// </summary>
    public class GroupAddressTests
    {
        private const string Address = "127.0.0.90";

        /// <summary>
        /// Set per test, since xUnit makes a new instance for each: the search goes to this class's
        /// address.
        /// </summary>
        public GroupAddressTests()
        {
            CommonHelper.myLocalIP = "127.0.0.1";
            KNXUDP.strSearchAddress = Address;
        }

        /// <summary>
        /// A header and four data rows: Spots has two rows, one per function, so the import must
        /// make three devices with four attributes, across two floors with one room each. The
        /// Blind's status cell holds two comma-separated addresses.
        /// </summary>
        private static readonly string[][] Sheet =
        {
            new[] { "Floor", "Room", "Device", "Type", "Function", "Group address", "Status address" },
            new[] { "Floor 1", "Kitchen", "Ceiling", "light.switch", "on_off", "1/1/1", "1/1/2" },
            new[] { "Floor 1", "Kitchen", "Spots", "light.dimming", "on_off", "1/1/3", "1/1/4" },
            new[] { "Floor 1", "Kitchen", "Spots", "light.dimming", "brightness", "1/1/5", "1/1/6" },
            new[] { "Floor 2", "Bedroom", "Blind", "curtain.switch", "on_off", "2/1/1", "2/1/2,2/1/3" },
        };

        /// <summary>
        /// Writes a one-sheet xlsx file of the rows given, every cell a text.
        /// </summary>
        private static string WriteSpreadsheet(string[][] rows)
        {
            // A unique temp name so no two runs share a file; each caller deletes it.
            string path = Path.Combine(Path.GetTempPath(), "groupaddresses-" + Guid.NewGuid().ToString("N") + ".xlsx");
            const string rels = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string docRels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            // Every cell is an inline string, so no shared-strings part is needed. Column letters
            // count up from A, so a row may hold at most 26 cells; rows and cell references count
            // from 1. Cell text goes in unescaped, so it must hold no < or &.
            string sheetData = string.Concat(rows.Select((row, r) => "<row r=\"" + (r + 1) + "\">" + string.Concat(row.Select((cell, c) =>
                "<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + cell + "</t></is></c>")) + "</row>"));
            // The smallest package a reader opens: the content types, the package relation to the
            // workbook, one sheet named Devices, and the workbook's relation to that sheet.
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"" + rels + "\"><Relationship Id=\"rId1\" Type=\"" + docRels + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + docRels + "\"><sheets><sheet name=\"Devices\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"" + rels + "\"><Relationship Id=\"rId1\" Type=\"" + docRels + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"" + main + "\"><sheetData>" + sheetData + "</sheetData></worksheet>",
            };
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (KeyValuePair<string, string> part in parts)
                {
                    // Each part gets the XML declaration and UTF-8 without a byte order mark, so
                    // the declaration is the first bytes of the entry.
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                        writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + part.Value);
                }
            }
            return path;
        }

        /// <summary>
        /// Reads a private instance field by name, walking up the base types until one declares it,
        /// since the field may sit on a base class. If no class declares the name, the walk passes
        /// object and ends in a NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Pumps the window's messages meanwhile: answers the file dialog with the path (on Mono's
        /// own dialog) and answers OK to the hints that open, returning their texts.
        /// </summary>
        private static List<string> WithDialogs(string path, Action action)
        {
            List<string> hints = new List<string>();
            // A WinForms timer ticks on the UI thread and only while messages are pumped, which
            // the modal dialogs opened by the action do; disposing it after the action stops the
            // ticks.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += (s, e) =>
                {
                    // A copy of the open forms, since clicking OK closes a form and changes the
                    // collection during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is FrmHint)
                        {
                            // The hint's text is taken before OK closes it.
                            hints.Add(form.Controls.Find("lbHint", false)[0].Text);
                            ((Button)form.Controls.Find("btnOK", false)[0]).PerformClick();
                        }
                        else if (form.GetType().Name == "DialogForm" && form.Visible)
                        {
                            // Mono's DialogForm keeps its FileDialog in owner; the path is typed
                            // into the file name box and the open button clicked, as a user would.
                            FileDialog dialog = Field<FileDialog>(form, "owner");
                            Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                            Field<Button>(dialog, "openSaveButton").PerformClick();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return hints;
        }

        /// <summary>
        /// Imports a file as the user does: Batch import, choose the file, then Start import.
        /// </summary>
        private static List<string> Import(UserGateWayAddGroupAddressControl page, string path)
        {
            Button btnBatch = (Button)page.Controls.Find("btnBatch", true)[0];
            // The dialog opens on the file's folder, not on a desktop folder a new machine lacks.
            Field<OpenFileDialog>(page, "openFileDialog1").InitialDirectory = System.IO.Path.GetDirectoryName(path);
            return WithDialogs(path, () =>
            {
                btnBatch.PerformClick();
                // The first click picks the file; the second click, which starts the import, is
                // made only when the button then shows entry 2580's caption.
                if (btnBatch.Text == ControlCommonCscont.myLanguageList[2580].CurrentDisplay)
                    btnBatch.PerformClick();
            });
        }

        [Fact]
        public void ImportOfASpreadsheetMakesItsDevicesFloorsAndRooms()
        {
            string path = WriteSpreadsheet(Sheet);
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                GateWayCommon gateway = new GateWayCommon();
                gateway.objects.device_mac = "0011223344556690";
                frmMain.AddGateway(gateway);
                UserGateWayAddGroupAddressControl page = frmMain.ShowGroupAddressPage();

                // A clean import shows no hint.
                Assert.Empty(Import(page, path));

                Assert.Equal(new[] { "Ceiling", "Spots", "Blind" }, gateway.SidLists.objects.Select(p => p.name));
                Assert.Equal(new[] { "light.switch", "light.dimming", "curtain.switch" }, gateway.SidLists.objects.Select(p => p.spk));
                // Each device gets its own sid, and all are flagged as newly added.
                Assert.Equal(3, gateway.SidLists.objects.Select(p => p.sid).Distinct().Count());
                Assert.All(gateway.SidLists.objects, p => Assert.True(p.isNewAddSid));
                GateWayCommon.AddDeviceDBKNXObjects spots = gateway.myAddDeviceDBToGWDriverKnx.objects.Single(p => p.name == "Spots");
                Assert.Equal(new[] { "on_off", "brightness" }, spots.attrs.Select(a => a.name));
                // 1/1/3 becomes 0903: in the KNX three-level form the main group fills the top
                // five bits, the middle group the next three and the sub group the low byte, so
                // 0x0800 + 0x0100 + 3, written as four hex digits.
                Assert.Equal("0903", spots.attrs[0].write_group_addr);
                Assert.Equal("0904", spots.attrs[0].read_group_addr);
                // A cell with several addresses gives each in hex.
                Assert.Equal("1102,1103", gateway.myAddDeviceDBToGWDriverKnx.objects.Single(p => p.name == "Blind").attrs[0].read_group_addr);

                KNXProjectStruct project = frmMain.CurrentProject;
                // Floors and rooms enter the project's building list in order of first appearance,
                // each floor before its room.
                Assert.Equal(new[] { "Floor 1", "Kitchen", "Floor 2", "Bedroom" }, project.myBuildingList.Select(p => p.Room));
                BuildingStruct kitchen = project.myBuildingList[1];
                // The room points at its floor by guid and is typed as a room.
                Assert.Equal(project.myBuildingList[0].BuildingGuid, kitchen.ParentGuid);
                Assert.Equal(RoomType.Room, kitchen.roomType);
                GateWayCommon.HomeBind bind = gateway.myHomeBindList.objects.First();
                // The first bind is the Kitchen's, holding Ceiling and Spots; the Bedroom's is the
                // second.
                Assert.Equal(kitchen.BuildingGuid.ToString(), bind.uid);
                Assert.Equal(gateway.SidLists.objects.Take(2).Select(p => p.sid), bind.functions.Select(p => p.sid));
                Assert.Equal(2, gateway.myHomeBindList.objects.Count);

                // The page lists one row per attribute, with its room.
                DataGridView grid = (DataGridView)page.Controls.Find("dgvProjectList", true)[0];
                // Row index 2 is the third attribute, Spots' brightness, shown with its zone and
                // with the address in three-level form rather than hex.
                Assert.Equal(4, grid.RowCount);
                Assert.Equal("Spots", grid[0, 2].Value);
                Assert.Equal("Floor 1/Kitchen", grid[1, 2].Value);
                Assert.Equal("1/1/5", grid[3, 2].Value);
            }
            // Removed once the window is disposed.
            File.Delete(path);
        }

        [Fact]
        public void AFileThatIsNotASpreadsheetGivesTheFileErrorHint()
        {
            // A spreadsheet name on plain text.
            string path = Path.Combine(Path.GetTempPath(), "not-a-sheet-" + Guid.NewGuid().ToString("N") + ".xlsx");
            File.WriteAllText(path, "Floor;Room;Device\nFloor 1;Kitchen;Ceiling\n");
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                GateWayCommon gateway = new GateWayCommon();
                gateway.objects.device_mac = "0011223344556691";
                frmMain.AddGateway(gateway);
                UserGateWayAddGroupAddressControl page = frmMain.ShowGroupAddressPage();

                List<string> hints = Import(page, path);

                // Exactly one hint, entry 2585's text, and no devices made.
                Assert.Equal(new[] { ControlCommonCscont.myLanguageList[2585].CurrentDisplay }, hints);
                Assert.Empty(gateway.SidLists.objects);
                // After the failure the button no longer shows entry 2580's caption.
                Assert.NotEqual(ControlCommonCscont.myLanguageList[2580].CurrentDisplay, page.Controls.Find("btnBatch", true)[0].Text);
            }
            File.Delete(path);
        }

        /// <summary>
        /// Adds an air conditioner both as a device and as its KNX driver entry, with one on_off
        /// attribute of type 2 whose off and on write values carry the given unit; the returned
        /// driver entry lets a test read its values back.
        /// </summary>
        private static GateWayCommon.AddDeviceDBKNXObjects AirConditioner(GateWayCommon gateway, string strSid, string strOff, string strOn, string strUnit)
        {
            gateway.SidLists.objects.Add(new GateWayCommon.sidObject { sid = strSid, name = strSid, spk = "ac.standard" });
            GateWayCommon.Addr_list onOff = new GateWayCommon.Addr_list { name = "on_off", type = "2" };
            onOff.write_para.Add(new GateWayCommon.knxAddressParam { name = "off", value = strOff, unit = strUnit });
            onOff.write_para.Add(new GateWayCommon.knxAddressParam { name = "on", value = strOn, unit = strUnit });
            GateWayCommon.AddDeviceDBKNXObjects knxObj = new GateWayCommon.AddDeviceDBKNXObjects { sid = strSid, name = strSid, spk = "ac.standard" };
            knxObj.attrs.Add(onOff);
            gateway.myAddDeviceDBToGWDriverKnx.objects.Add(knxObj);
            return knxObj;
        }

        [Fact]
        public void TheMenuCopiesAnAirConditionersValuesToTheOthers()
        {
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                GateWayCommon gateway = new GateWayCommon();
                gateway.objects.device_mac = "0011223344556692";
                AirConditioner(gateway, "AC1", "10", "11", "1byte");
                GateWayCommon.AddDeviceDBKNXObjects other = AirConditioner(gateway, "AC2", "0", "1", "1bit");
                frmMain.AddGateway(gateway);
                UserGateWayAddGroupAddressControl page = frmMain.ShowGroupAddressPage();

                // A right click on AC1's row, then the menu's copy, answered OK.
                DataGridView grid = (DataGridView)page.Controls.Find("dgvProjectList", true)[0];
                // OnCellMouseDown is protected, so it is called by reflection with the right
                // button on cell (0,0), AC1's row, making AC1 the row the menu acts on.
                typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)) });
                // The copy's confirmation hint is answered by the same timer; no file dialog
                // opens, so the path is null.
                List<string> hints = WithDialogs(null, () => grid.ContextMenuStrip.Items["tsmCopyToAllAirConditioners"].PerformClick());

                Assert.Equal(new[] { ControlCommonCscont.myLanguageList[2824].CurrentDisplay }, hints);
                // AC2 now carries AC1's values 10 and 11 and its unit, in place of 0, 1 and 1bit.
                Assert.Equal(new[] { "10", "11" }, other.attrs[0].write_para.Select(p => p.value));
                Assert.All(other.attrs[0].write_para, p => Assert.Equal("1byte", p.unit));
            }
        }

        [Fact]
        public void AnEditedGroupAddressReachesTheGatewayOnWrite()
        {
            string path = WriteSpreadsheet(Sheet);
            // A MAC of its own: search answers of other stand-ins on this machine with the same MAC
            // would move the gateway's address.
            GatewayDevice device = new GatewayDevice("00112233445590AA", "10090") { Address = Address };
            // Started before the local function first runs; the finally stops it and deletes the
            // file.
            device.Start();
            // A main window (as after a start) with the stand-in as its gateway, read.
            FrmProjectManage ReadInNewWindow()
            {
                FrmProjectManage frmNew = new FrmProjectManage();
                frmNew.Show();
                GateWayCommon gateway = TestWindow.GatewayOf(device);
                frmNew.AddGateway(gateway);
                Assert.True(TestWindow.RunJob(frmNew, 0));
                return frmNew;
            }
            try
            {
                using (FrmProjectManage frmMain = ReadInNewWindow())
                {
                    UserGateWayAddGroupAddressControl page = frmMain.ShowGroupAddressPage();
                    Assert.Empty(Import(page, path));

                    DataGridView grid = (DataGridView)page.Controls.Find("dgvProjectList", true)[0];
                    // Column 3 of row 0 is Ceiling's group address; it gets two comma-separated
                    // addresses.
                    grid[3, 0].Value = "2/3/4,2/3/5";
                    // Job 1 writes the edited address together with the imported devices, rooms
                    // and binds.
                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JToken knx = device.State.Data["driverconfig"]["knx"];
                        JObject attr = (JObject)knx.Single(p => (string)p["name"] == "Ceiling")["attrs"].Single();
                        // 2/3/4 packs to 0x1000 + 0x0300 + 4 = 1304 and 2/3/5 to 1305; the status
                        // address 1/1/2 stays 0902.
                        Assert.Equal("1304,1305", (string)attr["write_group_addr"]);
                        Assert.Equal("0902", (string)attr["read_group_addr"]);
                        Assert.Equal("1102,1103", (string)knx.Single(p => (string)p["name"] == "Blind")["attrs"].Single()["read_group_addr"]);
                        // The imported devices are on the gateway in file order.
                        Assert.Equal(new[] { "Ceiling", "Spots", "Blind" }, device.State.Data["functions"].Select(p => (string)p["name"]));
                        // The file's floors and rooms are the gateway's rooms; its bindings point at them.
                        JToken rooms = device.State.Data["rooms"];
                        Assert.Equal(new[] { "Floor 1", "Kitchen", "Floor 2", "Bedroom" }, rooms.Select(p => (string)p["name"]));
                        // Floors have an empty parentId and each room names its floor's uid.
                        Assert.Equal(new[] { "", (string)rooms[0]["uid"], "", (string)rooms[2]["uid"] }, rooms.Select(p => (string)p["parentId"]));
                        Assert.Equal(new[] { (string)rooms[1]["uid"], (string)rooms[3]["uid"] }, device.State.Data["binds"].Select(p => (string)p["uid"]));
                    }
                }
                // After a restart, a read shows each row's room from the gateway's rooms.
                using (FrmProjectManage frmMain = ReadInNewWindow())
                {
                    DataGridView grid = (DataGridView)frmMain.ShowGroupAddressPage().Controls.Find("dgvProjectList", true)[0];
                    // Spots' two rows share Ceiling's Kitchen zone; the Blind row is in the
                    // Bedroom.
                    Assert.Equal(new[] { "Floor 1/Kitchen", "Floor 1/Kitchen", "Floor 1/Kitchen", "Floor 2/Bedroom" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                }
            }
            finally
            {
                device.Stop();
                File.Delete(path);
            }
        }
    }
}
