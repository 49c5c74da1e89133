using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A hint box. Built with DialogResult.OK it only informs and has one button; built with the
    /// text alone it asks, and ShowDialog returns OK or Cancel.
    /// </summary>
    public partial class FrmHint : Form
    {
        public FrmHint(string strHint) : this(strHint, DialogResult.Cancel)
        {
        }

        public FrmHint(string strHint, DialogResult buttons)
        {
            InitializeComponent();
            lbHint.Text = strHint;
            btnCancel.Visible = buttons != DialogResult.OK;
        }
    }
}
