/*
 * Shows the Modbus client page for the chosen gateway. Unlike the devices and logic pages, it is
 * rebuilt on every click: the previous page is removed from pnlPage and disposed, and ShowInfo
 * fills the new page once it is shown.
 */
using System;

namespace LinkGateWay
{
    /// <summary>
    /// The Pages menu's Modbus client page of the current gateway.
    /// </summary>
    public partial class FrmProjectManage
    {
        private UserModbusClientControl ModbusClientPage;

        private void tsmModbusClient_Click(object sender, EventArgs e)
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return;
            }
            if (ModbusClientPage != null)
            {
                pnlPage.Controls.Remove(ModbusClientPage);
                ModbusClientPage.Dispose();
            }
            ModbusClientPage = new UserModbusClientControl(CurrentProject, CurrentGateWay);
            ShowPage(ModbusClientPage);
            ModbusClientPage.ShowInfo();
        }
    }
}
