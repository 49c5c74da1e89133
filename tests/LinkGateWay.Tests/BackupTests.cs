extern alias standin;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DeviceCommon;
using Newtonsoft.Json.Linq;
using Xunit;
using GatewayDevice = standin::GatewayStandIn.GatewayDevice;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// Backup, restore and driver install of the current gateway from the main window's Gateway
    /// menu, against the stand-in on 127.0.0.60; files go to a temporary folder.
    /// </summary>
    public class BackupTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID in "N" form (32 hex digits) names the folder, so each test instance writes
        /// to a place of its own; Dispose deletes it with all its files.
        /// </summary>
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "BackupTests_" + Guid.NewGuid().ToString("N"));
        private readonly GatewayDevice device = new GatewayDevice { Address = "127.0.0.60" };

        public BackupTests()
        {
            CommonHelper.myLocalIP = "127.0.0.1";
            Directory.CreateDirectory(strFolder);
            lock (device.State)
            {
                // Some 250 KB of functions: three 100 KB packets each way.
                device.State.Data["functions"] = new JArray(Enumerable.Range(0, 2500).Select(i => new JObject
                {
                    ["sid"] = "S" + i, ["name"] = "Light " + i + " " + new string('x', 40), ["spk"] = "light.switch", ["omodel"] = "knx"
                }));
                // This single room, Kitchen, is what the refused-restore test expects to find
                // unchanged afterwards.
                device.State.Data["rooms"] = JArray.Parse("[{'uid':'r1','name':'Kitchen','parentId':'','roomType':'room'}]");
            }
            device.Start();
        }

        public void Dispose()
        {
            device.Stop();
            Directory.Delete(strFolder, true);
        }

        private FrmProjectManage OpenWindow()
        {
            FrmProjectManage frmMain = new FrmProjectManage();
            frmMain.Show();
            GateWayCommon gateway = TestWindow.GatewayOf(device);
            frmMain.AddGateway(gateway);
            return frmMain;
        }

        /// <summary>
        /// Pumps the window's messages until the transfer that job started has its result, and
        /// returns the status line then.
        /// </summary>
        private static string WaitForResult(FrmProjectManage frmMain, GatewayUploadOrDownloadThRead job)
        {
            Assert.NotNull(job);
            ToolStripItem tsmGateway = frmMain.MainMenuStrip.Items["tsmGateway"];
            // The Gateway menu is expected to be disabled while a transfer runs. The loop handles
            // the window's messages on this thread every 10 ms until the menu is enabled again or
            // 60 seconds pass, and the assertion below fails on that deadline.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!tsmGateway.Enabled && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(tsmGateway.Enabled);
            return ((StatusStrip)frmMain.Controls.Find("statusMain", false)[0]).Items["lbStatus"].Text;
        }

        private string BackUp(FrmProjectManage frmMain)
        {
            // The file is expected as backup_<MAC>.json in the test folder. FileInfo.Length throws
            // when that file does not exist, so the comparison also proves it was written and that
            // the message gives its exact size.
            string strStatus = WaitForResult(frmMain, frmMain.BackUpCurrentGateway(strFolder));
            string strFile = Path.Combine(strFolder, "backup_" + device.Mac + ".json");
            Assert.Equal("Backed up " + device.Mac + " to " + strFile + " (" + new FileInfo(strFile).Length + " bytes).", strStatus);
            return strFile;
        }

        [Fact]
        public void BackupWritesAFileHoldingTheGatewaysState()
        {
            using (FrmProjectManage frmMain = OpenWindow())
            {
                string strFile = BackUp(frmMain);

                Assert.True(KNXConst.isBackupOrRestoreSuccess);
                lock (device.State)
                    Assert.Equal(device.State.Data.ToString(), JObject.Parse(File.ReadAllText(strFile)).ToString());
            }
        }

        [Fact]
        public void RestoringABackupBringsTheChangedStateBack()
        {
            using (FrmProjectManage frmMain = OpenWindow())
            {
                string strFile = BackUp(frmMain);
                string strBefore;
                // strBefore holds what the backup holds; functions and rooms are emptied
                // afterwards, so only a working restore can make Data equal to it again.
                lock (device.State)
                {
                    strBefore = device.State.Data.ToString();
                    device.State.Data["functions"] = new JArray();
                    device.State.Data["rooms"] = new JArray();
                    device.State.Gateway["device_name"] = "Changed";
                }

                string strStatus = WaitForResult(frmMain, frmMain.RestoreCurrentGateway(strFile));

                Assert.Equal("Restored " + Path.GetFileName(strFile) + " into " + device.Mac + ".", strStatus);
                lock (device.State)
                    Assert.Equal(strBefore, device.State.Data.ToString());
            }
        }

        [Fact]
        public void DriverInstallEndsWithTheDriverListed()
        {
            string strZip = Path.Combine(strFolder, "modbus_2.1.zip");
            // 150000 bytes counting 0 to 255 over and over: the cast keeps the low byte, so byte
            // 300 is 44.
            File.WriteAllBytes(strZip, Enumerable.Range(0, 150000).Select(i => (byte)i).ToArray());
            using (FrmProjectManage frmMain = OpenWindow())
            {
                string strStatus = WaitForResult(frmMain, frmMain.InstallDriver(strZip));

                Assert.Equal("Installed modbus_2.1.zip on " + device.Mac + "; the gateway restarts.", strStatus);
                Assert.True(KNXConst.isLinkDriverSetupSuccee);
                frmMain.CurrentGateWay.ReadDrivers();
                Assert.Equal("modbus", Assert.Single(frmMain.CurrentGateWay.myDriversNameAndCode).DriverName);
                lock (device.State)
                    Assert.Equal(150000, (int)Assert.Single(device.State.Data["drivers"])["size"]);
            }
        }

        [Fact]
        public void RestoreOfAFileTheGatewayRefusesShowsTheFailure()
        {
            string strFile = Path.Combine(strFolder, "backup_other.json");
            // Text that is not JSON; the single Kitchen room checked below shows that the failed
            // restore left the data alone.
            File.WriteAllText(strFile, "no backup");
            using (FrmProjectManage frmMain = OpenWindow())
            {
                string strStatus = WaitForResult(frmMain, frmMain.RestoreCurrentGateway(strFile));

                Assert.Equal("Restoring backup_other.json into " + device.Mac + " failed: the gateway did not finish the transfer.", strStatus);
                Assert.False(KNXConst.isBackupOrRestoreSuccess);
                lock (device.State)
                    Assert.Equal("Kitchen", (string)Assert.Single(device.State.Data["rooms"])["name"]);
            }
        }
    }
}
