using System;
using System.Windows.Forms;
using CommonUserControl;

namespace LinkGateWay
{
    /// <summary>
    /// The main window: the menus hold the project and gateway jobs, the page panel shows the
    /// current page and the status line the last result.
    /// </summary>
    public partial class FrmProjectManage : Form
    {
        public FrmProjectManage()
        {
            InitializeComponent();
            // Every job that sends on the UDP socket (a Write's search for a downloaded gateway
            // among them) needs it open, not only Find gateways.
            OpenSearchSocket();
        }

        /// <summary>
        /// Shows a page in the page panel in place of the one shown before; a page shown before
        /// stays in the panel, hidden, until it is shown again.
        /// </summary>
        public void ShowPage(Control page)
        {
            if (!pnlPage.Controls.Contains(page))
            {
                page.Dock = DockStyle.Fill;
                pnlPage.Controls.Add(page);
            }
            foreach (Control control in pnlPage.Controls)
                control.Visible = control == page;
            page.BringToFront();
        }

        private void tsmGateways_Click(object sender, EventArgs e)
        {
            ShowPage(lvGateways);
        }

        /// <summary>
        /// Tells the user that the gateway did not answer; safe to call from a worker thread.
        /// </summary>
        public void ShowTimeoutMessage()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(ShowTimeoutMessage));
                return;
            }
            lbStatus.Text = "The gateway did not answer in time.";
            new FrmHint(lbStatus.Text, DialogResult.OK).ShowDialog(this);
        }
    }
}
