using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The Gateway menu: find the gateways on the network and add one to the project, read its
    /// configuration, write it back.
    /// </summary>
    public partial class FrmProjectManage
    {
        /// <summary>
        /// The project the window works on; an empty one until a project is opened.
        /// </summary>
        public KNXProjectStruct CurrentProject = new KNXProjectStruct();

        /// <summary>
        /// The gateway the read and write act on: the one last chosen from the search.
        /// </summary>
        public GateWayCommon CurrentGateWay;

        private static bool isSearchSocketOpen;

        /// <summary>
        /// Opens the UDP socket searches go out on, once for the program's life.
        /// </summary>
        private static void OpenSearchSocket()
        {
            if (!isSearchSocketOpen)
            {
                KNXUDP.IniTheSocket(CommonHelper.myLocalIP);
                isSearchSocketOpen = true;
            }
        }

        /// <summary>
        /// Searches the network (about 2.5 s) and returns each gateway that answered, once, as
        /// its reply describes it (MAC, address, gateway id).
        /// </summary>
        public static List<GateWayCommon> FindGateways()
        {
            OpenSearchSocket();
            KNXUDPReceive.SearchQueue.Clear();
            KNXUDP.SearchAGateWay();
            // Room for the answers to the last search frames.
            Thread.Sleep(300);

            List<GateWayCommon> found = new List<GateWayCommon>();
            JavaScriptSerializer js = new JavaScriptSerializer();
            foreach (AppSession session in KNXUDPReceive.SearchQueue.ToArray())
            {
                try
                {
                    GateWayCommon gateway = js.Deserialize<GateWayCommon>(session.strContext);
                    if (gateway != null && gateway.objects != null && gateway.objects.device_mac != null
                        && !found.Any(p => p.objects.device_mac.ToUpper() == gateway.objects.device_mac.ToUpper()))
                    {
                        found.Add(gateway);
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.ToString());
                }
            }
            return found;
        }

        /// <summary>
        /// Adds a found gateway to the current project (a gateway already there by its MAC is
        /// kept) and makes it the current gateway.
        /// </summary>
        public GateWayCommon AddGateway(GateWayCommon gateway)
        {
            GateWayCommon inProject = CurrentProject.myGateWayList.FirstOrDefault(p => p.objects.device_mac != null
                && p.objects.device_mac.ToUpper() == gateway.objects.device_mac.ToUpper());
            if (inProject == null)
            {
                gateway.DeviceAddType = CommonEnum.DeviceAddType.LinkHOST;
                gateway.ProjectGuid = CurrentProject.ProjectGuid;
                CurrentProject.myGateWayList.Add(gateway);
                inProject = gateway;
            }
            CurrentGateWay = inProject;
            ShowGateways();
            lbStatus.Text = "Gateway " + inProject.objects.device_mac + " is in the project.";
            return inProject;
        }

        /// <summary>
        /// Reads (operation 0) or writes (operation 1) all pages of the current gateway in the
        /// background, showing the progress; null when no gateway is chosen or a job runs.
        /// </summary>
        public GatewayUploadOrDownloadThRead StartGatewayJob(int iOperation)
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return null;
            }
            if (!tsmGateway.Enabled)
                return null;
            GateWayCommon gateway = CurrentGateWay;
            if (iOperation == 1)
                gateway.AddProjectRooms(CurrentProject);
            GatewayUploadOrDownloadThRead job = new GatewayUploadOrDownloadThRead(gateway, DeviceBasic.DeviceReadPageDefine.AllInfo, iOperation, "");
            job.ProgressChanged += p => pbProgress.Value = Math.Max(0, Math.Min(100, p));
            job.Finished += () =>
            {
                SetBusy(false, "");
                lbStatus.Text = (iOperation == 0 ? "Read " : "Written to ") + gateway.objects.device_mac + ": "
                    + gateway.spacesInfo.objects.Count + " rooms, " + gateway.SidLists.objects.Count + " functions, "
                    + gateway.SceneLists.objects.Count + " scenes, " + gateway.LogicResponse.objects.Count + " logic rules.";
                ShowGateways();
            };
            job.Failed += strReason => SetBusy(false, (iOperation == 0 ? "Reading " : "Writing to ") + gateway.objects.device_mac + " failed. " + strReason);
            SetBusy(true, (iOperation == 0 ? "Reading " : "Writing to ") + gateway.objects.device_mac + "…");
            job.Start();
            return job;
        }

        private void SetBusy(bool isBusy, string strStatus)
        {
            tsmGateway.Enabled = !isBusy;
            pbProgress.Value = 0;
            pbProgress.Visible = isBusy;
            if (strStatus != "")
                lbStatus.Text = strStatus;
        }

        /// <summary>
        /// Lists the gateways last found, and those of the project, marking the current one.
        /// </summary>
        private void ShowGateways()
        {
            lvGateways.BeginUpdate();
            lvGateways.Items.Clear();
            foreach (GateWayCommon gateway in myFoundGateways.Where(f => !CurrentProject.myGateWayList.Any(p => SameMac(p, f))).Concat(CurrentProject.myGateWayList))
            {
                string strState = CurrentProject.myGateWayList.Contains(gateway) ? (gateway == CurrentGateWay ? "yes (current)" : "yes") : "no (double-click to add)";
                ListViewItem item = new ListViewItem(new string[] { gateway.objects.device_mac, gateway.IPAddressForConnectTmp,
                    gateway.objects.device_name, gateway.objects.gatewayId, strState });
                item.Tag = gateway;
                lvGateways.Items.Add(item);
            }
            lvGateways.EndUpdate();
        }

        private static bool SameMac(GateWayCommon a, GateWayCommon b)
        {
            return string.Equals(a.objects.device_mac, b.objects.device_mac, StringComparison.OrdinalIgnoreCase);
        }

        private List<GateWayCommon> myFoundGateways = new List<GateWayCommon>();

        private void tsmFindGateway_Click(object sender, EventArgs e)
        {
            SetBusy(true, "Searching for gateways…");
            Task.Run(() => FindGateways()).ContinueWith(t =>
            {
                myFoundGateways = t.Result;
                SetBusy(false, myFoundGateways.Count + " gateway(s) found.");
                ShowGateways();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void lvGateways_ItemActivate(object sender, EventArgs e)
        {
            if (lvGateways.SelectedItems.Count > 0)
                AddGateway((GateWayCommon)lvGateways.SelectedItems[0].Tag);
        }

        private void tsmReadGateway_Click(object sender, EventArgs e)
        {
            StartGatewayJob(0);
        }

        private void tsmWriteGateway_Click(object sender, EventArgs e)
        {
            StartGatewayJob(1);
        }
    }
}
