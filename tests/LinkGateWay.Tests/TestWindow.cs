extern alias standin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Xunit;
using GatewayDevice = standin::GatewayStandIn.GatewayDevice;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// Message pumping for the tests that drive the main window: hints that open are closed and
    /// their texts kept; jobs are waited for until they report.
    /// </summary>
    internal static class TestWindow
    {
        /// <summary>
        /// A gateway for the stand-in device: its MAC and address, as a search would give them.
        /// </summary>
        public static GateWayCommon GatewayOf(GatewayDevice device)
        {
            GateWayCommon gateway = new GateWayCommon();
            gateway.objects.device_mac = device.Mac;
            gateway.objects.ip_address = device.Address;
            return gateway;
        }

        /// <summary>
        /// Runs action while the window's messages are pumped, closing the hints that open (their
        /// texts are added to hints and returned), until until returns true or 60 s pass; then lets
        /// the messages posted meanwhile run too.
        /// </summary>
        public static List<string> Pump(Action action, Func<bool> until, List<string> hints = null)
        {
            hints = hints ?? new List<string>();
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (FrmHint hint in Application.OpenForms.OfType<FrmHint>().ToList())
                    {
                        hints.Add(hint.Controls.Find("lbHint", false)[0].Text);
                        hint.Close();
                    }
                };
                closer.Start();
                action();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (!until() && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            return hints;
        }

        /// <summary>
        /// Runs the main window's read (0) or write (1) of the current gateway until it reports;
        /// true when it finished, false when it failed.
        /// </summary>
        public static bool RunJob(FrmProjectManage frmMain, int iOperation, List<string> hints = null)
        {
            return RunJob(frmMain.StartGatewayJob(iOperation), hints);
        }

        /// <summary>
        /// Waits for job (started first when isToStart) to report, pumping as Pump does.
        /// </summary>
        public static bool RunJob(CustomTask job, List<string> hints = null, bool isToStart = false)
        {
            Assert.NotNull(job);
            bool? result = null;
            job.Finished += () => result = true;
            job.Failed += s => result = false;
            Pump(() => { if (isToStart) job.Start(); }, () => result != null, hints);
            Assert.NotNull(result);
            return result.Value;
        }
    }
}
