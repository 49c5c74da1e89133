extern alias standin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json.Linq;
using Xunit;
using GatewayDevice = standin::GatewayStandIn.GatewayDevice;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// The basic-settings page of a gateway read from the stand-in (on 127.0.0.70), shown by the
    /// main window: its edits reach the gateway through Write, its buttons send their requests.
    /// </summary>
    public class BasicSettingsTests
    {
        private const string Address = "127.0.0.70";

        public BasicSettingsTests()
        {
            CommonHelper.myLocalIP = "127.0.0.1";
            KNXUDP.strSearchAddress = Address;
        }

        private static T Find<T>(Control page, string name) where T : Control
        {
            // Single throws when no control or more than one control has the name, so a renamed
            // control fails the test at once.
            return (T)page.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Starts the stand-in, reads it as the current gateway and opens its page.
        /// </summary>
        private static UserBasicSettingControl OpenPage(GatewayDevice device, FrmProjectManage frmMain)
        {
            // The address must be set before Start, which binds both sockets to it and copies it
            // into the gateway's ip_address.
            device.Address = Address;
            device.Start();
            frmMain.Show();
            GateWayCommon gateway = TestWindow.GatewayOf(device);
            frmMain.AddGateway(gateway);
            Assert.True(TestWindow.RunJob(frmMain, 0));
            UserBasicSettingControl page = frmMain.ShowBasicSettings();
            // Lets queued window messages run before the page is handed to the test.
            Application.DoEvents();
            return page;
        }

        [Fact]
        public void LocationAndTimeZoneEditedOnThePageReachTheGatewayThroughWrite()
        {
            GatewayDevice device = new GatewayDevice("0011223344550070", "10070");
            lock (device.State)
            {
                // Stored offset -3.50 hours is 3 h 30 min behind UTC, which the zone box is
                // expected to show as "UTC-03:30".
                device.State.Data["time"]["timezone"] = "-3.50";
            }
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserBasicSettingControl page = OpenPage(device, frmMain);
                    ImageCombo cbZone = Find<ImageCombo>(page, "cbZone");
                    Assert.Equal("UTC-03:30", cbZone.Text);

                    TextBox txtLatitude = Find<TextBox>(page, "txtLatitude");
                    TextBox txtLongitude = Find<TextBox>(page, "txtLongitude");
                    txtLatitude.Text = "23.13";
                    txtLongitude.Text = "200";
                    // Leaving a box takes its value.
                    MethodInfo onLeave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
                    // OnLeave is protected on Control, so reflection raises it; a test cannot move
                    // the focus reliably.
                    onLeave.Invoke(txtLatitude, new object[] { EventArgs.Empty });
                    onLeave.Invoke(txtLongitude, new object[] { EventArgs.Empty });
                    // The longitude 200 typed above is expected to be cut to 180 when its box is
                    // left.
                    Assert.Equal("180", txtLongitude.Text);
                    cbZone.SelectedIndex = cbZone.Items.IndexOf("UTC+08:00");

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JObject data = device.State.Data;
                        Assert.Equal("23.13", (string)data["location"]["latitude"]);
                        Assert.Equal("180", (string)data["location"]["longitude"]);
                        Assert.Equal("8.00", (string)data["time"]["timezone"]);
                    }
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ClearAndLocateSendTheirRequestsAndTheGatewayAnswers()
        {
            GatewayDevice device = new GatewayDevice("0011223344550070", "10070");
            List<string> log = new List<string>();
            device.Log = s => { lock (log) log.Add(s); };
            lock (device.State)
            {
                // One stored function gives Clear something to remove; the test then checks that
                // the array is empty.
                device.State.Data["functions"] = JArray.Parse("[{'sid':'S1','name':'Ceiling','spk':'light.switch'}]");
            }
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserBasicSettingControl page = OpenPage(device, frmMain);

                    List<string> hints = TestWindow.Pump(() => Find<Button>(page, "btnClear").PerformClick(), () => true);
                    lock (device.State)
                    {
                        Assert.Empty(device.State.Data["functions"]);
                    }
                    hints.AddRange(TestWindow.Pump(() => Find<Button>(page, "btnPointing").PerformClick(), () => true));
                    lock (log)
                    {
                        Assert.Contains(log, s => s.Contains("find device: the gateway signals for 10"));
                    }
                    // Neither button may have raised a hint.
                    Assert.Empty(hints);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ClearOfAGatewayThatDoesNotAnswerSaysItFailed()
        {
            GatewayDevice device = new GatewayDevice("0011223344550070", "10070");
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    KNXConst.FrmProjectManageTmp = frmMain;
                    UserBasicSettingControl page = OpenPage(device, frmMain);
                    device.Stop();
                    TestWindow.Pump(() => { }, () => frmMain.CurrentGateWay.tcpClient == null);

                    List<string> hints = TestWindow.Pump(() => Find<Button>(page, "btnClear").PerformClick(), () => true);

                    // Both hints are expected, in this order: the timeout first, then the general
                    // failure.
                    Assert.Equal(new[] { "The gateway did not answer in time.", "Operation failed" }, hints);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void FactoryResetOfAGatewayAddedAsLinkHOSTOnlyShowsItsHint()
        {
            GatewayDevice device = new GatewayDevice("0011223344550070", "10070");
            lock (device.State)
            {
                device.State.Data["functions"] = JArray.Parse("[{'sid':'S1','name':'Ceiling','spk':'light.switch'}]");
            }
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    UserBasicSettingControl page = OpenPage(device, frmMain);
                    Assert.Equal(CommonEnum.DeviceAddType.LinkHOST, frmMain.CurrentGateWay.DeviceAddType);

                    List<string> hints = TestWindow.Pump(() => Find<Button>(page, "btnFactory").PerformClick(), () => true);

                    Assert.Equal(new[] { "Factory reset is not available for a gateway added by LinkHOST." }, hints);
                    Assert.Empty(Application.OpenForms.OfType<FrmIniCurrent>());
                    lock (device.State)
                    {
                        Assert.Single(device.State.Data["functions"]);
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
