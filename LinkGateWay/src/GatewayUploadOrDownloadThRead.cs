/*
 * Runs one gateway operation as a background task, choosing it by an integer code: 0 reads the
 * config, 1 saves it, 2 backs up, 3 restores from a path and 4 runs driver setup. While the
 * operation runs, the device's progress event is forwarded to the task's progress report, and the
 * handler is detached once the call returns. A true result calls OnFinished, while a false result
 * or an exception goes through FailedReturn, which reports failure with a localized message. The
 * device's Uploading and Downloading flags are cleared when the operation ends.
 */
using System;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    public class GatewayUploadOrDownloadThRead : CustomTask
    {
        int OperationType = 0;
        string strPath = "";
        DeviceCommon.DeviceBasic.DeviceReadPageDefine PageIndex = default(DeviceCommon.DeviceBasic.DeviceReadPageDefine);
        /// <summary>
        /// The path is used only by codes 3 and 4. A task name is set only for code 0, built from
        /// the device name, so obj must be a GateWayCommon for that cast.
        /// </summary>
        public GatewayUploadOrDownloadThRead(Object obj, DeviceCommon.DeviceBasic.DeviceReadPageDefine pageindex, int operationtype, string path)
            : base(obj)
        {
            OperationType = operationtype;
            PageIndex = pageindex;
            strPath = path;
            if (operationtype == 0)
                _TaskName = ControlCommonCscont.myLanguageList[212].CurrentDisplay + " " + (obj as GateWayCommon).objects.device_name;
        }

        protected override void PerformTask(object obj)
        {
            try
            {
                if (obj is GateWayCommon)
                {
                    (obj as GateWayCommon).DownloadOrUploadProcessEvent += new DeviceCommon.DeviceBasic.DownloadOrUploadProcessHandle(Device_DownloadOrUploadProcessEvent);
                    bool bSucceed = false;

                    if (OperationType == 0)
                    {
                        bSucceed = (obj as GateWayCommon).ReadDeviceConfig(PageIndex);
                    }
                    else if (OperationType == 1)
                    { //upload
                        (obj as GateWayCommon).Uploading = true;
                        bSucceed = (obj as GateWayCommon).SaveDeviceConfig(PageIndex);
                    }
                    else if (OperationType == 2)
                    { //backup
                        bSucceed = (obj as GateWayCommon).BackUpGateWay();
                    }
                    else if (OperationType == 3)
                    { //restore
                        bSucceed = (obj as GateWayCommon).RestoreGateWay(strPath);
                    }
                    else if (OperationType == 4)
                    { //Driver Setup
                        bSucceed = (obj as GateWayCommon).DriverSetup(strPath);
                    }
                    (obj as GateWayCommon).DownloadOrUploadProcessEvent -= new DeviceCommon.DeviceBasic.DownloadOrUploadProcessHandle(Device_DownloadOrUploadProcessEvent);
                    if (bSucceed)
                    {
                        this.OnFinished();
                    }
                    else
                    {
                        // Only read and save show the timeout message, and only when the
                        // project-manage form exists.
                        if (OperationType == 0 || OperationType == 1)
                        {
                            if (KNXConst.FrmProjectManageTmp != null)
                                KNXConst.FrmProjectManageTmp.ShowTimeoutMessage();
                        }
                        if (OperationType == 1)
                        {
                            (obj as GateWayCommon).UploaFail = true;
                        }
                        FailedReturn((GateWayCommon)obj);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception still ends in a failure report, with the message chosen by
                // FailedReturn.
                FailedReturn((GateWayCommon)obj);
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
            (obj as GateWayCommon).Uploading = false;
            (obj as GateWayCommon).Downloading = false;
        }

        /// <summary>
        /// For code 1 it marks the upload as failed and switches to the upload-failure text, and
        /// every other code uses the general failure text.
        /// </summary>
        private void FailedReturn(GateWayCommon device)
        {
            string OperAction = ControlCommonCscont.myLanguageList[168].CurrentDisplay;
            if (OperationType == 1 && device != null)
            {
                device.UploaFail = true;
                OperAction = ControlCommonCscont.myLanguageList[1863].CurrentDisplay;
            }
            this.onFailed(OperAction);
        }


        /// <summary>
        /// Passes the device's progress value through unchanged.
        /// </summary>
        private void Device_DownloadOrUploadProcessEvent(int process)
        {
            this.OnProgress(process);
        }
    }
}
