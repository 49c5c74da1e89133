using System;
using System.Windows.Forms;

namespace LinkGateWay
{
    /// <summary>
    /// The gateway's network settings on the basic-settings page: name, IP address, gateway,
    /// netmask, DNS and DHCP. An edit sets the gateway's value and its isSave… flag, so a write
    /// sends it (the network settings go last).
    /// </summary>
    public partial class UserGateWayNetworkInfo : UserControl
    {
        private bool isload = false;
        GateWayCommon GateWayCommonTmp;

        public UserGateWayNetworkInfo()
        {
            InitializeComponent();
        }

        public UserGateWayNetworkInfo(GateWayCommon temp)
        {
            GateWayCommonTmp = temp;
            InitializeComponent();
            ShowInfo();
        }

        /// <summary>
        /// Shows the gateway's current values without marking anything to be saved.
        /// </summary>
        public void ShowInfo()
        {
            isload = true;
            txtName.Text = GateWayCommonTmp.objects.device_name;
            txtIP.Text = GateWayCommonTmp.objects.ip_address;
            txtGateway.Text = GateWayCommonTmp.objects.ip_gateway;
            txtNetmask.Text = GateWayCommonTmp.objects.netmask;
            txtDns1.Text = GateWayCommonTmp.objects.dns1;
            txtDns2.Text = GateWayCommonTmp.objects.dns2;
            chbDhcp.Checked = GateWayCommonTmp.objects.dhcp == "true";
            SetAddressEnabled();
            isload = false;
        }

        /// <summary>
        /// For the models whose network settings are not edited here: everything read-only.
        /// </summary>
        public void SetDisable()
        {
            foreach (Control control in Controls)
            {
                if (!(control is Label))
                    control.Enabled = false;
            }
        }

        /// <summary>
        /// With DHCP on, the gateway takes its address from the network, so the fixed address
        /// fields are not edited.
        /// </summary>
        private void SetAddressEnabled()
        {
            if (!chbDhcp.Enabled)
                return;
            txtIP.Enabled = !chbDhcp.Checked;
            txtGateway.Enabled = !chbDhcp.Checked;
            txtNetmask.Enabled = !chbDhcp.Checked;
            txtDns1.Enabled = !chbDhcp.Checked;
            txtDns2.Enabled = !chbDhcp.Checked;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            if (sender.Equals(txtName))
            {
                GateWayCommonTmp.objects.device_name = txtName.Text;
                GateWayCommonTmp.objects.isSavedevice_name = true;
            }
            else if (sender.Equals(txtIP))
            {
                GateWayCommonTmp.objects.ip_address = txtIP.Text;
                GateWayCommonTmp.objects.isSaveip_address = true;
            }
            else if (sender.Equals(txtGateway))
            {
                GateWayCommonTmp.objects.ip_gateway = txtGateway.Text;
                GateWayCommonTmp.objects.isSaveip_gateway = true;
            }
            else if (sender.Equals(txtNetmask))
            {
                GateWayCommonTmp.objects.netmask = txtNetmask.Text;
                GateWayCommonTmp.objects.isSavenetmask = true;
            }
            else if (sender.Equals(txtDns1))
            {
                GateWayCommonTmp.objects.dns1 = txtDns1.Text;
                GateWayCommonTmp.objects.isSavedns1 = true;
            }
            else if (sender.Equals(txtDns2))
            {
                GateWayCommonTmp.objects.dns2 = txtDns2.Text;
                GateWayCommonTmp.objects.isSavedns2 = true;
            }
        }

        private void chbDhcp_CheckedChanged(object sender, EventArgs e)
        {
            SetAddressEnabled();
            if (isload)
                return;
            GateWayCommonTmp.objects.dhcp = chbDhcp.Checked ? "true" : "false";
            GateWayCommonTmp.objects.isSavedhcp = true;
        }
    }
}
