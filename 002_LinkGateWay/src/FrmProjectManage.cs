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
