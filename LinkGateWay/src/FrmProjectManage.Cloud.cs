using System;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// Project, Download from cloud: fills the project's gateway with a home's rooms, devices,
    /// scenes and logic from the cloud, for Write to send to the gateway.
    /// </summary>
    public partial class FrmProjectManage
    {
        private void tsmDownloadFromCloud_Click(object sender, EventArgs e)
        {
            string strHomeId = CurrentProject.homeId != 0 ? CurrentProject.homeId.ToString()
                : CurrentGateWay != null && CurrentGateWay.objects.homeId != "0" ? CurrentGateWay.objects.homeId : "";
            using (FrmCloudDownload frm = new FrmCloudDownload(strHomeId, CurrentGateWay == null ? "" : CurrentGateWay.objects.gatewayId,
                CurrentGateWay == null ? "" : CurrentGateWay.objects.device_mac))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                long homeId, gatewayId;
                if (!long.TryParse(frm.HomeId, out homeId) || !long.TryParse(frm.GatewayId, out gatewayId) || frm.Mac == "")
                {
                    lbStatus.Text = "Give the home ID and the gateway ID (numbers) and the gateway's MAC.";
                    return;
                }
                StartCloudDownload(homeId, gatewayId, frm.Mac);
            }
        }

        /// <summary>
        /// Binds the project to the home and downloads it in the background into the project's
        /// first gateway (a new one when it has none), which then becomes the current gateway;
        /// null when a job runs.
        /// </summary>
        public DownloadProjectThreadWorker StartCloudDownload(long homeId, long gatewayId, string strMac)
        {
            if (!tsmGateway.Enabled)
                return null;
            CurrentProject.homeId = homeId;
            CurrentProject.isBindGateway = true;
            DownloadProjectThreadWorker job = new DownloadProjectThreadWorker(CurrentProject, gatewayId, strMac);
            job.ProgressChanged += p => pbProgress.Value = Math.Max(0, Math.Min(100, p));
            job.Finished += () =>
            {
                GateWayCommon gateway = CurrentProject.myGateWayList[0];
                CurrentGateWay = gateway;
                SetBusy(false, "Downloaded home " + homeId + " into " + gateway.objects.device_mac + ": "
                    + gateway.spacesInfo.objects.Count + " rooms, " + gateway.SidLists.objects.Count + " functions, "
                    + gateway.SceneLists.objects.Count + " scenes, " + gateway.LogicResponse.objects.Count + " logic rules. Write sends them to the gateway.");
                ShowGateways();
            };
            job.Failed += strReason =>
            {
                SetBusy(false, "Download of home " + homeId + " from the cloud failed. " + strReason);
                new FrmHint(lbStatus.Text, DialogResult.OK).ShowDialog(this);
            };
            SetBusy(true, "Downloading home " + homeId + " from the cloud…");
            job.Start();
            return job;
        }
    }
}
