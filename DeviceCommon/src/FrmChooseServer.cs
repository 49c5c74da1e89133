/*
 * Shows a borderless pop-up with three server hosts as links and reports the clicked host through
 * SureEvent. The form closes itself as soon as it loses focus. The constructor fills the link
 * captions from strServerHosts. On load, when ControlCommonCscont.isJALRITRO is set, the captions
 * change to localized strings and the third link is hidden. In that mode the click handler picks
 * the host by link position instead of by caption.
 */
namespace DeviceCommon
{
    using System;
    using System.Windows.Forms;
    using CommonUserControl;

    public class FrmChooseServer : Form
    {
        private CustomRoundPathPanel P1;
        private LinkLabel lb1;
        private LinkLabel lb3;
        private LinkLabel lb2;
        /// <summary>
        /// Receives the chosen host string and is raised only when it has a subscriber.
        /// </summary>
        public event SureDelegate SureEvent;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three cloud server hosts offered: LINKGATEWAY_SERVER_HOSTS (comma-separated), else
        /// the program's own.
        /// </summary>
        public static string[] strServerHosts = (Environment.GetEnvironmentVariable("LINKGATEWAY_SERVER_HOSTS")
            ?? "china-gateway.service.example,bahrain-gateway.service.example,test-gz.service.example").Split(',');

        public FrmChooseServer()
        {
            InitializeComponent();
            // strServerHosts needs at least three entries, or these lines throw
            // IndexOutOfRangeException. For example, "a,b" splits into two entries, so index 2
            // fails.
            this.lb1.Text = strServerHosts[0];
            this.lb2.Text = strServerHosts[1];
            this.lb3.Text = strServerHosts[2];
        }

        private void FrmChooseServer_Load(object sender, EventArgs e)
        {
            if (ControlCommonCscont.isJALRITRO)
            {
                this.lb1.Text = ControlCommonCscont.myLanguageList[0x97b].CurrentDisplay;
                this.lb2.Text = ControlCommonCscont.myLanguageList[0x97c].CurrentDisplay;
                this.lb3.Text = ControlCommonCscont.myLanguageList[0x97d].CurrentDisplay;
                this.lb3.Visible = false;
            }
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // The added extended-style bit is ORed onto the base flags, so the existing styles
                // are kept.
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle = createParams.ExStyle | 0x80;
                return createParams;
            }
        }

        private void FrmChooseServer_Deactivate(object sender, EventArgs e)
        {
            // Clicking outside the pop-up dismisses it without raising SureEvent.
            base.Close();
        }

        /// <summary>
        /// All three links share this handler, and sender tells which link was clicked.
        /// </summary>
        private void lb1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ControlCommonCscont.isJALRITRO)
            {
                if (sender.Equals(this.lb1))
                {
                    if (this.SureEvent != null)
                    {
                        this.SureEvent(strServerHosts[0]);
                    }
                }
                else if (sender.Equals(this.lb2))
                {
                    if (this.SureEvent != null)
                    {
                        this.SureEvent(strServerHosts[1]);
                    }
                }
                else if ((sender.Equals(this.lb3) && (this.SureEvent != null)))
                {
                    this.SureEvent(strServerHosts[2]);
                }
            }
            else if (this.SureEvent != null)
            {
                // Here the caption is the host itself, as set in the constructor.
                this.SureEvent(((Control)sender).Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.lb3 = new System.Windows.Forms.LinkLabel();
            this.lb2 = new System.Windows.Forms.LinkLabel();
            this.lb1 = new System.Windows.Forms.LinkLabel();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.Controls.Add(this.lb3);
            this.P1.Controls.Add(this.lb2);
            this.P1.Controls.Add(this.lb1);
            this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(234, 124);
            this.P1.TabIndex = 0;
            this.lb3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lb3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(161)))), ((int)(((byte)(250)))));
            this.lb3.Location = new System.Drawing.Point(1, 82);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(232, 40);
            this.lb3.TabIndex = 2;
            this.lb3.TabStop = true;
            this.lb3.Text = "test-gz.service.example";
            this.lb3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb1_LinkClicked);
            this.lb2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lb2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(161)))), ((int)(((byte)(250)))));
            this.lb2.Location = new System.Drawing.Point(1, 41);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(232, 40);
            this.lb2.TabIndex = 1;
            this.lb2.TabStop = true;
            this.lb2.Text = "bahrain-gateway.service.example";
            this.lb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb1_LinkClicked);
            this.lb1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lb1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(161)))), ((int)(((byte)(250)))));
            this.lb1.Location = new System.Drawing.Point(1, 1);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(232, 40);
            this.lb1.TabIndex = 0;
            this.lb1.TabStop = true;
            this.lb1.Text = "china-gateway.service.example";
            this.lb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb1_LinkClicked);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(234, 124);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmChooseServer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmChooseZone";
            this.Deactivate += new System.EventHandler(this.FrmChooseServer_Deactivate);
            this.Load += new System.EventHandler(this.FrmChooseServer_Load);
            this.P1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public delegate void SureDelegate(string strSever);
    }
}
