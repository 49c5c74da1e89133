extern alias standin;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CloudStandIn;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Newtonsoft.Json.Linq;
using Xunit;
using GatewayDevice = standin::GatewayStandIn.GatewayDevice;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// Project, Download from cloud, through the main window: the cloud stand-in serves its sample
    /// home (stubs/CloudStandIn/home.json) on 127.0.0.1:18140, the gateway stand-in is on
    /// 127.0.0.140.
    /// </summary>
    public class CloudTests
    {
        private const long HomeId = 2001;
        private const long GatewayId = 10001;

        public CloudTests()
        {
            CommonHelper.myLocalIP = "127.0.0.1";
            // A static address. The last test points it at a port with no listener, and since
            // xUnit runs this constructor before every test, the others get 18140 back.
            UploadProjectInfoToClound.strCloudServer = "http://127.0.0.1:18140";
        }

        private static CloudService StartCloud()
        {
            // home.json is read from the folder the test assembly runs in, and the port matches
            // strCloudServer.
            CloudService cloud = new CloudService(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "home.json")), 18140);
            cloud.Start();
            return cloud;
        }

        private static GatewayDevice StartGateway()
        {
            // A MAC of its own: UDP answers of other gateways on this machine don't reach it.
            GatewayDevice device = new GatewayDevice("0011223344556614", "10001") { Address = "127.0.0.140" };
            device.Start();
            return device;
        }

        /// <summary>
        /// From a fresh start, with no Find first: Write finds the gateway the download created
        /// by its MAC on the socket the main window opened.
        /// </summary>
        [Fact]
        public void DownloadFillsTheGatewayFromTheCloudAndWriteSendsItToTheGateway()
        {
            CloudService cloud = StartCloud();
            GatewayDevice device = StartGateway();
            // No gateway is added before the download here, so the Write below must find the one
            // the download created at this address.
            KNXUDP.strSearchAddress = device.Address;
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();

                    // The download alone must succeed, create the window's only gateway and make
                    // it current.
                    Assert.True(TestWindow.RunJob(frmMain.StartCloudDownload(HomeId, GatewayId, device.Mac)));

                    GateWayCommon gateway = Assert.Single(frmMain.CurrentProject.myGateWayList);
                    Assert.Same(gateway, frmMain.CurrentGateWay);
                    // The download must fill every part of the model from the sample home: spaces
                    // with R2 one level under F1, functions S1 and S2 marked new, KNX records,
                    // room bindings, the Evening scene and one logic.
                    Assert.Equal(new[] { "F1", "R1", "R2" }, gateway.spacesInfo.objects.Select(p => p.uid));
                    GateWayCommon.Spaces kitchen = gateway.spacesInfo.objects.Single(p => p.uid == "R2");
                    Assert.Equal(1, kitchen.Level);
                    Assert.Equal("F1", kitchen.parentId);
                    Assert.Equal(new[] { "S1", "S2" }, gateway.SidLists.objects.Select(p => p.sid));
                    GateWayCommon.sidObject spots = gateway.SidLists.objects.Single(p => p.sid == "S2");
                    Assert.True(spots.isNewAddSid);
                    Assert.Equal(new[] { "on_off", "brightness" }, spots.attributes.Select(a => a.key));
                    GateWayCommon.Addr_list brightness = gateway.myAddDeviceDBToGWDriverKnx.objects.Single(p => p.sid == "S2").attrs.Single(a => a.name == "brightness");
                    Assert.Equal("0905", brightness.write_group_addr);
                    Assert.Equal("%", brightness.unit);
                    GateWayCommon.HomeBind livingRoom = gateway.myHomeBindList.objects.Single(p => p.uid == "R1");
                    Assert.Equal("S1", Assert.Single(livingRoom.functions).sid);
                    Assert.Equal("SC1", Assert.Single(livingRoom.scenes).sid);
                    GateWayCommon.sceneObj evening = Assert.Single(gateway.SceneLists.objects);
                    Assert.Equal("10001", evening.gatewayId);
                    Assert.Equal("40", evening.functions.Single(f => f.sid == "S2").status.Single(s => s.key == "brightness").value);
                    GateWayCommon.LogicObject logic = Assert.Single(gateway.LogicResponse.objects);
                    Assert.Equal("==", Assert.Single(Assert.Single(logic.input).condition).comparator);
                    Assert.Equal("S2", Assert.Single(logic.output).sid);
                    Assert.Equal("once", logic.cycle.type);

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JObject data = device.State.Data;
                        Assert.Equal(new[] { "F1", "R1", "R2" }, data["rooms"].Select(r => (string)r["uid"]));
                        Assert.Equal(new[] { "S1", "S2" }, data["functions"].Select(f => (string)f["sid"]));
                        Assert.Equal("Evening", (string)Assert.Single(data["scenes"])["name"]);
                        Assert.Equal("L1", (string)Assert.Single(data["logics"])["sid"]);
                        Assert.Equal(new[] { "S1", "S2" }, data["driverconfig"]["knx"].Select(d => (string)d["sid"]));
                    }
                }
            }
            finally
            {
                device.Stop();
                cloud.Stop();
            }
        }

        [Fact]
        public void ASecondDownloadMarksWhatTheCloudNoLongerHoldsAndWriteDeletesIt()
        {
            CloudService cloud = StartCloud();
            GatewayDevice device = StartGateway();
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    // This time the gateway exists before the download, so the download works on
                    // this object, and job 1 writes it before the cloud is changed.
                    GateWayCommon gateway = frmMain.AddGateway(TestWindow.GatewayOf(device));
                    Assert.True(TestWindow.RunJob(frmMain.StartCloudDownload(HomeId, GatewayId, device.Mac)));
                    Assert.True(TestWindow.RunJob(frmMain, 1));
                    // A function made only locally and marked new, which the cloud never held.
                    GateWayCommon.sidObject lamp = GateWayCommon.AddNewSidObject("Desk lamp", 2, 2);
                    lamp.isNewAddSid = true;
                    gateway.SidLists.objects.Add(lamp);

                    lock (cloud.Home)
                        ((JArray)cloud.Home["gateways"][0]["functions"]).RemoveAt(1);
                    Assert.True(TestWindow.RunJob(frmMain.StartCloudDownload(HomeId, GatewayId, device.Mac)));

                    Assert.DoesNotContain(lamp, gateway.SidLists.objects);
                    Assert.True(gateway.SidLists.objects.Single(p => p.sid == "S2").isDeleteSidInfo);
                    Assert.False(gateway.SidLists.objects.Single(p => p.sid == "S1").isNewAddSid);
                    Assert.Equal(new[] { "S1" }, gateway.myAddDeviceDBToGWDriverKnx.objects.Select(p => p.sid));

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    Assert.Equal(new[] { "S1" }, gateway.SidLists.objects.Select(p => p.sid));
                    lock (device.State)
                        Assert.Equal(new[] { "S1" }, device.State.Data["functions"].Select(f => (string)f["sid"]));
                }
            }
            finally
            {
                device.Stop();
                cloud.Stop();
            }
        }

        [Fact]
        public void DownloadOfAHomeTheCloudRefusesFailsAndWriteKeepsTheGatewaysRooms()
        {
            CloudService cloud = StartCloud();
            GatewayDevice device = StartGateway();
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    GateWayCommon gateway = TestWindow.GatewayOf(device);
                    gateway.spacesInfo.objects.Add(new GateWayCommon.Spaces { uid = "r9", name = "Hall" });
                    frmMain.AddGateway(gateway);
                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    List<string> hints = new List<string>();
                    // Home 9999 is refused: RunJob gives false and collects the hints, one of
                    // which names the home and ends with entry 143 of the language list.
                    Assert.False(TestWindow.RunJob(frmMain.StartCloudDownload(9999, GatewayId, device.Mac), hints));

                    Assert.Contains("Download of home 9999 from the cloud failed. " + ControlCommonCscont.myLanguageList[143].CurrentDisplay, hints);
                    Assert.Equal("r9", Assert.Single(gateway.spacesInfo.objects).uid);
                    Assert.True(TestWindow.RunJob(frmMain, 1));
                    lock (device.State)
                        Assert.Equal(new[] { "r9" }, device.State.Data["rooms"].Select(r => (string)r["uid"]));
                }
            }
            finally
            {
                device.Stop();
                cloud.Stop();
            }
        }

        [Fact]
        public void DownloadFromACloudThatDoesNotAnswerFailsAndKeepsTheGateway()
        {
            // Nothing listens there.
            UploadProjectInfoToClound.strCloudServer = "http://127.0.0.1:18149";
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                GateWayCommon gateway = new GateWayCommon();
                gateway.objects.device_mac = "0011223344556614";
                gateway.spacesInfo.objects.Add(new GateWayCommon.Spaces { uid = "r9", name = "Hall" });
                frmMain.AddGateway(gateway);

                List<string> hints = new List<string>();
                Assert.False(TestWindow.RunJob(frmMain.StartCloudDownload(HomeId, GatewayId, gateway.objects.device_mac), hints));

                Assert.Contains("Download of home 2001 from the cloud failed. " + ControlCommonCscont.myLanguageList[143].CurrentDisplay, hints);
                Assert.Equal("r9", Assert.Single(gateway.spacesInfo.objects).uid);
                // The failed download also leaves isSaveSpacesInfo false.
                Assert.False(gateway.spacesInfo.isSaveSpacesInfo);
            }
        }
    }
}
