using System;

namespace LinkGateWay
{
    /// <summary>
    /// The Pages menu's basic settings of the current gateway.
    /// </summary>
    public partial class FrmProjectManage
    {
        /// <summary>
        /// The basic-settings page shown for the current gateway, if any.
        /// </summary>
        public UserBasicSettingControl BasicSettingsPage;

        private void tsmBasicSettings_Click(object sender, EventArgs e)
        {
            ShowBasicSettings();
        }

        /// <summary>
        /// Shows the basic settings of the current gateway, made anew from its values; null when
        /// no gateway is chosen or it has not been read yet (the page needs its model).
        /// </summary>
        public UserBasicSettingControl ShowBasicSettings()
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return null;
            }
            if (CurrentGateWay.objects.device_model == null)
            {
                lbStatus.Text = "Read the gateway first.";
                return null;
            }
            if (BasicSettingsPage != null)
            {
                pnlPage.Controls.Remove(BasicSettingsPage);
                BasicSettingsPage.Dispose();
            }
            // The window holds no company project.
            BasicSettingsPage = new UserBasicSettingControl(CurrentGateWay, null, CurrentProject, true);
            // The page's Backup and Recover buttons run the Gateway menu's backup and restore.
            BasicSettingsPage.BackGateWay += tsmBackupGateway_Click;
            BasicSettingsPage.RestoreGateWay += strPath => RestoreCurrentGateway(strPath);
            ShowPage(BasicSettingsPage);
            return BasicSettingsPage;
        }
    }
}
