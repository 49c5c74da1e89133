using System;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace LinkGateWay
{
    /// <summary>
    /// Lists what already holds the gateway search port (UDP 8585) on this PC, shown when the
    /// program cannot bind it.
    /// </summary>
    public partial class FrmCheckGateWayPort : Form
    {
        public FrmCheckGateWayPort()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list with each local UDP endpoint on port 8585.
        /// </summary>
        public void checkUDPPort()
        {
            dgvPro.Rows.Clear();
            try
            {
                foreach (IPEndPoint ep in IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners())
                {
                    if (ep.Port == KNXUDP.GateWayUDPPort)
                        dgvPro.Rows.Add(ep.Address.ToString(), ep.Port.ToString());
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
    }
}
