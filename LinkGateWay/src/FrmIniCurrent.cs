using System;
using System.Windows.Forms;

namespace LinkGateWay
{
    /// <summary>
    /// Asks before the gateway is initialized: the question, and a button with the action's name
    /// that returns DialogResult.OK; Cancel returns DialogResult.Cancel.
    /// </summary>
    public partial class FrmIniCurrent : Form
    {
        public FrmIniCurrent(string strHint, string strButton)
        {
            InitializeComponent();
            lbHint.Text = strHint;
            btnSure.Text = strButton;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
