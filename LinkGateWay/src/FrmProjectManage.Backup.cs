using System;
using System.IO;
using System.Windows.Forms;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The Gateway menu's binary transfers: back the current gateway up into a folder, restore a
    /// backup file into it, install a driver zip on it. The job ends once the first frame is out;
    /// the exchange then runs on the receive side, and its result is the KNXConst flag (and, for a
    /// backup, the file written).
    /// </summary>
    public partial class FrmProjectManage
    {
        /// <summary>
        /// The longest silence of the gateway during a transfer before it counts as failed.
        /// </summary>
        private const int iTransferSilenceMs = 10000;

        private void tsmBackupGateway_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Folder for the backup file";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    BackUpCurrentGateway(dialog.SelectedPath);
            }
        }

        private void tsmRestoreGateway_Click(object sender, EventArgs e)
        {
            string strFile = ChooseFile("Backup file to restore", "Backup files (*.json)|*.json|All files (*.*)|*.*");
            if (strFile != null)
                RestoreCurrentGateway(strFile);
        }

        private void tsmInstallDriver_Click(object sender, EventArgs e)
        {
            string strFile = ChooseFile("Driver to install", "Driver files (*.zip)|*.zip");
            if (strFile != null)
                InstallDriver(strFile);
        }

        private string ChooseFile(string strTitle, string strFilter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = strTitle;
                dialog.Filter = strFilter;
                if (CommonHelper.sFileInitialDirectory != "")
                    dialog.InitialDirectory = CommonHelper.sFileInitialDirectory;
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// Backs the current gateway up into strFolder (operation 2); the status line then names
        /// the file the gateway's backup was written to.
        /// </summary>
        public GatewayUploadOrDownloadThRead BackUpCurrentGateway(string strFolder)
        {
            if (CurrentGateWay != null && tsmGateway.Enabled)
                CommonHelper.sBackupUsedFilePath = strFolder;
            return StartTransferJob(2, "", "Backing up ");
        }

        /// <summary>
        /// Restores the backup file strFile into the current gateway (operation 3).
        /// </summary>
        public GatewayUploadOrDownloadThRead RestoreCurrentGateway(string strFile)
        {
            return StartTransferJob(3, strFile, "Restoring " + Path.GetFileName(strFile) + " into ");
        }

        /// <summary>
        /// Installs the driver zip strFile on the current gateway (operation 4).
        /// </summary>
        public GatewayUploadOrDownloadThRead InstallDriver(string strFile)
        {
            return StartTransferJob(4, strFile, "Installing " + Path.GetFileName(strFile) + " on ");
        }

        /// <summary>
        /// Starts a backup, restore or driver job for the current gateway, then waits on the
        /// window's thread for the gateway's final answer, which the status line shows; null when
        /// no gateway is chosen or a job runs.
        /// </summary>
        private GatewayUploadOrDownloadThRead StartTransferJob(int iOperation, string strPath, string strAction)
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return null;
            }
            if (!tsmGateway.Enabled)
                return null;
            GateWayCommon gateway = CurrentGateWay;
            string strMac = gateway.objects.device_mac;
            DateTime lastHeard = DateTime.Now;
            DeviceBasic.DownloadOrUploadProcessHandle onProcess = p =>
            {
                if (IsHandleCreated && !IsDisposed)
                    BeginInvoke(new Action(() =>
                    {
                        lastHeard = DateTime.Now;
                        pbProgress.Value = Math.Max(0, Math.Min(100, p));
                    }));
            };
            Timer waitForAnswer = new Timer();
            waitForAnswer.Interval = 200;
            waitForAnswer.Tick += (s, e) =>
            {
                bool isDone = iOperation == 4 ? KNXConst.isLinkDriverSetupSuccee : KNXConst.isBackupOrRestoreSuccess;
                if (!isDone && (DateTime.Now - lastHeard).TotalMilliseconds < iTransferSilenceMs)
                    return;
                waitForAnswer.Dispose();
                gateway.DownloadOrUploadProcessEvent -= onProcess;
                if (!isDone)
                    SetBusy(false, strAction + strMac + " failed: the gateway did not finish the transfer.");
                else if (iOperation == 2)
                    SetBusy(false, "Backed up " + strMac + " to " + CommonHelper.sBackupUsedFilePath
                        + " (" + new FileInfo(CommonHelper.sBackupUsedFilePath).Length + " bytes).");
                else if (iOperation == 3)
                    SetBusy(false, "Restored " + Path.GetFileName(strPath) + " into " + strMac + ".");
                else
                    SetBusy(false, "Installed " + Path.GetFileName(strPath) + " on " + strMac + "; the gateway restarts.");
            };
            GatewayUploadOrDownloadThRead job = new GatewayUploadOrDownloadThRead(gateway, DeviceBasic.DeviceReadPageDefine.AllInfo, iOperation, strPath);
            job.Finished += () =>
            {
                lastHeard = DateTime.Now;
                waitForAnswer.Start();
            };
            job.Failed += strReason =>
            {
                gateway.DownloadOrUploadProcessEvent -= onProcess;
                SetBusy(false, strAction + strMac + " failed. " + strReason);
            };
            SetBusy(true, strAction + strMac + "…");
            gateway.DownloadOrUploadProcessEvent += onProcess;
            job.Start();
            return job;
        }
    }
}
