/*
 * Drives the program's gateway code end to end against a GatewayDevice started on a loopback
 * address. It covers four paths: discovery through FrmProjectManage.FindGateways, a Read that
 * fills a GateWayCommon from JSON seeded into the device's State.Data, a Write whose result is
 * checked in that JSON and then read back into a fresh GateWayCommon, and a Read of an address
 * where nothing answers. The constructor sets the program's static local and search addresses, so
 * every test depends on those statics. Each test stops the device in finally, so a failed
 * assertion does not leave it running for the next test.
 */
extern alias standin;
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Find, read and write a gateway through the main window and the program's own classes;
    /// the gateway is the stand-in, on 127.0.0.2.
    /// </summary>
    public class GatewayTests
    {
        public GatewayTests()
        {
            CommonHelper.myLocalIP = "127.0.0.1";
            // These are statics rather than per-window settings, so they also reach FindGateways,
            // which is called with no window at all.
            KNXUDP.strSearchAddress = "127.0.0.2";
        }

        [Fact]
        public void FindListsTheStandInAndAddsTheChosenOneToTheProject()
        {
            // The first argument is the MAC the device reports and the second becomes its
            // GatewayId; both are compared with what the search returns.
            GatewayDevice device = new GatewayDevice("0011223344550002", "10002");
            device.Start();
            try
            {
                List<GateWayCommon> found = FrmProjectManage.FindGateways();

                // Single rather than First: no reply for this MAC, or two replies for it, fails
                // here.
                GateWayCommon gateway = found.Single(p => p.objects.device_mac == device.Mac);
                Assert.Equal("127.0.0.2", gateway.IPAddressForConnectTmp);
                Assert.Equal(device.GatewayId, gateway.objects.gatewayId);
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    // The same GateWayCommon is added twice. The project must still hold exactly
                    // that one object, and it becomes CurrentGateWay, so a repeated add does not
                    // duplicate the entry.
                    frmMain.AddGateway(gateway);
                    frmMain.AddGateway(found.Single(p => p.objects.device_mac == device.Mac));
                    Assert.Same(gateway, Assert.Single(frmMain.CurrentProject.myGateWayList));
                    Assert.Same(gateway, frmMain.CurrentGateWay);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ReadFillsTheGatewayWithAllItsPages()
        {
            GatewayDevice device = new GatewayDevice("0011223344550002", "10002");
            // Seeded under the State lock before Start, in the JSON shape the Read parses: floor
            // f1 with room r1 under it, function S1 bound to r1, scene SC1 switching S1 on after a
            // delay of 2, rule L1 from S1 to SC1, and a KNX driver entry for S1.
            lock (device.State)
            {
                JObject data = device.State.Data;
                data["gateway"]["device_name"] = "Hall gateway";
                data["rooms"] = JArray.Parse("[{'uid':'f1','name':'Floor 1','parentId':'','roomType':'floor'},"
                    + "{'uid':'r1','name':'Kitchen','parentId':'f1','roomType':'room'}]");
                data["functions"] = JArray.Parse("[{'sid':'S1','name':'Ceiling','spk':'light.switch','omodel':'knx',"
                    + "'attributes':[{'key':'on_off','data_type':'string','value':['on','off'],'max':1,'min':0}]}]");
                data["binds"] = JArray.Parse("[{'uid':'r1','functions':[{'sid':'S1'}],'scenes':[{'sid':'SC1'}]}]");
                data["scenes"] = JArray.Parse("[{'sid':'SC1','name':'Evening','delay':'0','group':'0',"
                    + "'functions':[{'sid':'S1','delay':'2','status':[{'key':'on_off','value':'on'}]}]}]");
                data["logics"] = JArray.Parse("[{'sid':'L1','name':'Night','relation':'and','output_delay':'0','enable':'true',"
                    + "'input':[{'sid':'S1','condition_type':'status','condition':[{'key':'on_off','data_type':'string','comparator':'==','value':'on'}]}],"
                    + "'output':[{'sid':'SC1','target_type':'scene','status':[{'key':'on_off','data_type':'string','comparator':'=','value':'on'}]}],"
                    + "'cycle':{'type':'once','value':[]}}]");
                data["driverconfig"]["knx"] = JArray.Parse("[{'sid':'S1','name':'Ceiling','attrs':[{'name':'on_off','write_group_addr':'1/1/1','read_group_addr':'1/1/2'}]}]");
            }
            device.Start();
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    // The GateWayCommon that AddGateway returns is the object whose fields the
                    // asserts below inspect.
                    GateWayCommon gateway = frmMain.AddGateway(TestWindow.GatewayOf(device));

                    // Job 0 is the Read, and RunJob returns true when it succeeds.
                    Assert.True(TestWindow.RunJob(frmMain, 0));

                    Assert.Equal("Hall gateway", gateway.objects.device_name);
                    GateWayCommon.Spaces kitchen = gateway.spacesInfo.objects.Single(p => p.uid == "r1");
                    // Kitchen's parentId is f1, a floor with an empty parentId, and the Read gives
                    // Kitchen a Level of 1.
                    Assert.Equal(1, kitchen.Level);
                    GateWayCommon.sidObject light = Assert.Single(gateway.SidLists.objects);
                    Assert.Equal(new[] { "on", "off" }, Assert.Single(light.attributes).value);
                    // The zone text joins the floor and the room bound to S1 with '/': Floor 1,
                    // then Kitchen.
                    Assert.Equal("Floor 1/Kitchen", light.StrZone(gateway, frmMain.CurrentProject));
                    Assert.Equal("1/1/1", Assert.Single(Assert.Single(gateway.myAddDeviceDBToGWDriverKnx.objects).attrs).write_group_addr);
                    GateWayCommon.sceneObj scene = Assert.Single(gateway.SceneLists.objects);
                    Assert.Equal("on", Assert.Single(Assert.Single(scene.functions).status).value);
                    GateWayCommon.LogicObject logic = Assert.Single(gateway.LogicResponse.objects);
                    Assert.Equal("true", logic.enable);
                    Assert.Equal("==", Assert.Single(Assert.Single(logic.input).condition).comparator);
                    Assert.Equal("SC1", Assert.Single(logic.output).sid);
                    // Downloading must be cleared once the job has finished.
                    Assert.False(gateway.Downloading);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void WriteLeavesEveryChangeOnTheGatewayAndDeletesNothing()
        {
            GatewayDevice device = new GatewayDevice("0011223344550002", "10002");
            lock (device.State)
            {
                // S0 exists only on the device, so after the Write it shows whether existing
                // functions survive.
                device.State.Data["functions"] = JArray.Parse("[{'sid':'S0','name':'Old','spk':'light.switch'}]");
            }
            device.Start();
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    GateWayCommon gateway = frmMain.AddGateway(TestWindow.GatewayOf(device));
                    Assert.True(TestWindow.RunJob(frmMain, 0));

                    gateway.objects.device_name = "Living room gateway";
                    // The new name is set together with its isSavedevice_name flag, and the device
                    // is expected to hold the new name afterwards.
                    gateway.objects.isSavedevice_name = true;
                    gateway.spacesInfo.objects.Add(new GateWayCommon.Spaces { uid = "r9", name = "Living room", parentId = "" });
                    // With these arguments the new function is expected to carry the on_off and
                    // brightness attributes, as checked after the read-back. isNewAddSid marks it
                    // as not yet on the gateway, and the Write must clear that flag.
                    GateWayCommon.sidObject light = GateWayCommon.AddNewSidObject("Reading lamp", 2, 2);
                    light.isNewAddSid = true;
                    gateway.SidLists.objects.Add(light);
                    // The bind places the new light in room r9, which is how the read-back's
                    // StrZone yields Living room.
                    GateWayCommon.HomeBind bind = new GateWayCommon.HomeBind { uid = "r9" };
                    bind.functions.Add(new GateWayCommon.SidS { sid = light.sid });
                    gateway.myHomeBindList.objects.Add(bind);
                    // Job 1 is the Write.
                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JObject data = device.State.Data;
                        Assert.Equal("Living room gateway", (string)data["gateway"]["device_name"]);
                        // S0 comes first and the new sid follows it, so the Write appended the new
                        // function and deleted nothing.
                        Assert.Equal(new[] { "S0", light.sid }, data["functions"].Select(f => (string)f["sid"]));
                        Assert.Equal("Living room", (string)Assert.Single(data["rooms"])["name"]);
                    }
                    Assert.False(light.isNewAddSid);

                    // A fresh GateWayCommon read from the device, so the checks below see what the
                    // gateway holds rather than the objects edited above.
                    GateWayCommon readBack = TestWindow.GatewayOf(device);
                    frmMain.CurrentGateWay = readBack;
                    Assert.True(TestWindow.RunJob(frmMain, 0));
                    GateWayCommon.sidObject lamp = readBack.SidLists.objects.Single(p => p.sid == light.sid);
                    Assert.Equal("Reading lamp", lamp.name);
                    Assert.Equal(new[] { "on_off", "brightness" }, lamp.attributes.Select(a => a.key));
                    // With a null project, StrZone still finds the room name through the gateway's
                    // own binds and spaces.
                    Assert.Equal("Living room", lamp.StrZone(readBack, null));
                    Assert.Equal("Living room gateway", readBack.objects.device_name);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ReadOfAGatewayThatDoesNotAnswerFailsWithTheTimeOutMessage()
        {
            GatewayDevice device = new GatewayDevice("0011223344550002", "10002");
            device.Start();
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    // KNXConst gets a static reference to this window before the Read runs.
                    KNXConst.FrmProjectManageTmp = frmMain;
                    GateWayCommon gateway = new GateWayCommon();
                    gateway.objects.device_mac = "00AA00AA00AA00AA";
                    // Nothing listens there.
                    gateway.objects.ip_address = "127.0.0.251";
                    frmMain.AddGateway(gateway);

                    List<string> hints = new List<string>();
                    // hints collects the messages the job reports. The failed Read must return
                    // false, report the time-out, clear Downloading and leave the spaces empty.
                    Assert.False(TestWindow.RunJob(frmMain, 0, hints));

                    Assert.Contains("The gateway did not answer in time.", hints);
                    Assert.False(gateway.Downloading);
                    Assert.Empty(gateway.spacesInfo.objects);

                    // A gateway that goes away after a Read: a factory reset and a Read on its
                    // dead connection time out, and once it is back the next Read connects anew.
                    GateWayCommon gone = frmMain.AddGateway(TestWindow.GatewayOf(device));
                    Assert.True(TestWindow.RunJob(frmMain, 0));
                    // Stopping the device drops the connection that the successful Read left open.
                    device.Stop();
                    // The gateway closed the connection: the program closes its end too.
                    TestWindow.Pump(() => { }, () => gone.tcpClient == null);
                    Assert.Null(gone.tcpClient);
                    // isReset starts as true, so the assert below proves that RestoryFactoryG
                    // really returned false.
                    bool isReset = true;
                    // The collection that Pump returns holds the messages raised while the reset
                    // ran, and one of them must be the time-out.
                    Assert.Contains("The gateway did not answer in time.", TestWindow.Pump(() => isReset = gone.RestoryFactoryG(), () => true));
                    Assert.False(isReset);
                    hints.Clear();
                    Assert.False(TestWindow.RunJob(frmMain, 0, hints));
                    Assert.Contains("The gateway did not answer in time.", hints);
                    device.Start();
                    // After the device restarts, the same gateway reads again, so a Read after a
                    // dropped connection opens a new one.
                    Assert.True(TestWindow.RunJob(frmMain, 0));
                }
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
