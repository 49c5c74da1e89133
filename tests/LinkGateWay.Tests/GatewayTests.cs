using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Xunit;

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
            KNXUDP.strSearchAddress = "127.0.0.2";
        }

        /// <summary>
        /// Runs the main window's job for the gateway, pumping the window's messages until the
        /// job reports; hints that open meanwhile are closed and their texts returned.
        /// </summary>
        private static bool RunJob(FrmProjectManage frmMain, int iOperation, List<string> hints)
        {
            bool? result = null;
            GatewayUploadOrDownloadThRead job = frmMain.StartGatewayJob(iOperation);
            Assert.NotNull(job);
            job.Finished += () => result = true;
            job.Failed += s => result = false;
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
            {
                closer.Interval = 100;
                closer.Tick += (s, e) =>
                {
                    foreach (FrmHint hint in Application.OpenForms.OfType<FrmHint>().ToList())
                    {
                        hints.Add(hint.Controls.Find("lbHint", false)[0].Text);
                        hint.Close();
                    }
                };
                closer.Start();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (result == null && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // Let the messages the job posted before it reported run too.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            Assert.NotNull(result);
            return result.Value;
        }

        [Fact]
        public void ReadOfAGatewayThatDoesNotAnswerFailsWithTheTimeOutMessage()
        {
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                KNXConst.FrmProjectManageTmp = frmMain;
                GateWayCommon gateway = new GateWayCommon();
                gateway.objects.device_mac = "00AA00AA00AA00AA";
                // Nothing listens there.
                gateway.objects.ip_address = "127.0.0.3";
                frmMain.AddGateway(gateway);

                List<string> hints = new List<string>();
                Assert.False(RunJob(frmMain, 0, hints));

                Assert.Contains("The gateway did not answer in time.", hints);
                Assert.False(gateway.Downloading);
                Assert.Empty(gateway.spacesInfo.objects);
            }
        }
    }
}
