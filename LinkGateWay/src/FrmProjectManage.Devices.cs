/*
 * Shows the devices page for the chosen gateway. A new page is built when there is none or the old
 * one was made for another gateway; otherwise the existing page reloads its devices before being
 * shown.
 */
using System;

namespace LinkGateWay
{
    /// <summary>
    /// The Pages menu's Devices: the devices page of the current gateway.
    /// </summary>
    public partial class FrmProjectManage
    {
        private UserGateWayDevicesPage devicesPage;

        private void tsmDevices_Click(object sender, EventArgs e)
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return;
            }
            // Reference comparison: a page made for a different gateway object is disposed and
            // replaced.
            if (devicesPage == null || devicesPage.GateWayCommonTmp != CurrentGateWay)
            {
                if (devicesPage != null)
                    devicesPage.Dispose();
                devicesPage = new UserGateWayDevicesPage(CurrentProject, CurrentGateWay);
            }
            else
                devicesPage.LoadDevices();
            ShowPage(devicesPage);
        }
    }
}
