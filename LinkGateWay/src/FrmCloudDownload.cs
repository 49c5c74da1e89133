using System.Windows.Forms;

namespace LinkGateWay
{
    /// <summary>
    /// Asks which home of the cloud to download, and into which gateway (its id and MAC).
    /// </summary>
    public partial class FrmCloudDownload : Form
    {
        public FrmCloudDownload(string strHomeId, string strGatewayId, string strMac)
        {
            InitializeComponent();
            txtHomeId.Text = strHomeId;
            txtGatewayId.Text = strGatewayId;
            txtMac.Text = strMac;
        }

        public string HomeId { get { return txtHomeId.Text.Trim(); } }
        public string GatewayId { get { return txtGatewayId.Text.Trim(); } }
        public string Mac { get { return txtMac.Text.Trim(); } }
    }
}
