namespace LinkGateWay
{
    partial class FrmProjectManage
    {
        private System.ComponentModel.IContainer components = null;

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
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.tsmProject = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNewProject = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddFloor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddGatewayFloor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDownloadFromCloud = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGateway = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPages = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGateways = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKnxFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmModbusClient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBasicSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLogic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGroupAddresses = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmScenes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFindGateway = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReadGateway = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWriteGateway = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBackupGateway = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRestoreGateway = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInstallDriver = new System.Windows.Forms.ToolStripMenuItem();
            this.pbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.lvGateways = new System.Windows.Forms.ListView();
            this.chMac = new System.Windows.Forms.ColumnHeader();
            this.chIP = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chGatewayId = new System.Windows.Forms.ColumnHeader();
            this.chState = new System.Windows.Forms.ColumnHeader();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlPage = new System.Windows.Forms.Panel();
            this.menuMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmProject,
            this.tsmGateway,
            this.tsmPages});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(1280, 24);
            // 
            // tsmProject
            // 
            this.tsmProject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNewProject,
            this.tsmAddFloor,
            this.tsmAddGatewayFloor,
            this.tsmDownloadFromCloud});
            this.tsmProject.Name = "tsmProject";
            this.tsmProject.Text = "Project";
            // 
            // tsmNewProject
            // 
            this.tsmNewProject.Name = "tsmNewProject";
            this.tsmNewProject.Text = "New project…";
            this.tsmNewProject.Click += new System.EventHandler(this.tsmNewProject_Click);
            // 
            // tsmAddFloor
            // 
            this.tsmAddFloor.Name = "tsmAddFloor";
            this.tsmAddFloor.Text = "Add floors…";
            this.tsmAddFloor.Click += new System.EventHandler(this.tsmAddFloor_Click);
            // 
            // tsmAddGatewayFloor
            // 
            this.tsmAddGatewayFloor.Name = "tsmAddGatewayFloor";
            this.tsmAddGatewayFloor.Text = "Add floors to the gateway…";
            this.tsmAddGatewayFloor.Click += new System.EventHandler(this.tsmAddGatewayFloor_Click);
            // 
            // tsmDownloadFromCloud
            // 
            this.tsmDownloadFromCloud.Name = "tsmDownloadFromCloud";
            this.tsmDownloadFromCloud.Text = "Download from cloud…";
            this.tsmDownloadFromCloud.Click += new System.EventHandler(this.tsmDownloadFromCloud_Click);
            // 
            // tsmGateway
            // 
            this.tsmGateway.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFindGateway,
            this.tsmReadGateway,
            this.tsmWriteGateway,
            this.tsmBackupGateway,
            this.tsmRestoreGateway,
            this.tsmInstallDriver});
            this.tsmGateway.Name = "tsmGateway";
            this.tsmGateway.Text = "Gateway";
            // 
            // tsmPages
            // 
            this.tsmPages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGateways,
            this.tsmBasicSettings,
            this.tsmDevices,
            this.tsmGroupAddresses,
            this.tsmScenes,
            this.tsmLogic,
            this.tsmModbusClient,
            this.tsmKnxFilter});
            this.tsmPages.Name = "tsmPages";
            this.tsmPages.Text = "Pages";
            // 
            // tsmGateways
            // 
            this.tsmGateways.Name = "tsmGateways";
            this.tsmGateways.Text = "Gateways";
            this.tsmGateways.Click += new System.EventHandler(this.tsmGateways_Click);
            // 
            // tsmKnxFilter
            // 
            this.tsmKnxFilter.Name = "tsmKnxFilter";
            this.tsmKnxFilter.Text = "KNX line filter";
            this.tsmKnxFilter.Click += new System.EventHandler(this.tsmKnxFilter_Click);
            // 
            // tsmModbusClient
            // 
            this.tsmModbusClient.Name = "tsmModbusClient";
            this.tsmModbusClient.Text = "Modbus client";
            this.tsmModbusClient.Click += new System.EventHandler(this.tsmModbusClient_Click);
            // 
            // tsmBasicSettings
            // 
            this.tsmBasicSettings.Name = "tsmBasicSettings";
            this.tsmBasicSettings.Text = "Basic settings";
            this.tsmBasicSettings.Click += new System.EventHandler(this.tsmBasicSettings_Click);
            // 
            // tsmLogic
            // 
            this.tsmLogic.Name = "tsmLogic";
            this.tsmLogic.Text = "Logic";
            this.tsmLogic.Click += new System.EventHandler(this.tsmLogic_Click);
            // 
            // tsmGroupAddresses
            // 
            this.tsmGroupAddresses.Name = "tsmGroupAddresses";
            this.tsmGroupAddresses.Text = "Group addresses";
            this.tsmGroupAddresses.Click += new System.EventHandler(this.tsmGroupAddresses_Click);
            // 
            // tsmDevices
            // 
            this.tsmDevices.Name = "tsmDevices";
            this.tsmDevices.Text = "Devices";
            this.tsmDevices.Click += new System.EventHandler(this.tsmDevices_Click);
            // 
            // tsmScenes
            // 
            this.tsmScenes.Name = "tsmScenes";
            this.tsmScenes.Text = "Scenes";
            this.tsmScenes.Click += new System.EventHandler(this.tsmScenes_Click);
            // 
            // tsmFindGateway
            // 
            this.tsmFindGateway.Name = "tsmFindGateway";
            this.tsmFindGateway.Text = "Find gateways";
            this.tsmFindGateway.Click += new System.EventHandler(this.tsmFindGateway_Click);
            // 
            // tsmReadGateway
            // 
            this.tsmReadGateway.Name = "tsmReadGateway";
            this.tsmReadGateway.Text = "Read the gateway";
            this.tsmReadGateway.Click += new System.EventHandler(this.tsmReadGateway_Click);
            // 
            // tsmWriteGateway
            // 
            this.tsmWriteGateway.Name = "tsmWriteGateway";
            this.tsmWriteGateway.Text = "Write to the gateway";
            this.tsmWriteGateway.Click += new System.EventHandler(this.tsmWriteGateway_Click);
            // 
            // tsmBackupGateway
            // 
            this.tsmBackupGateway.Name = "tsmBackupGateway";
            this.tsmBackupGateway.Text = "Back up…";
            this.tsmBackupGateway.Click += new System.EventHandler(this.tsmBackupGateway_Click);
            // 
            // tsmRestoreGateway
            // 
            this.tsmRestoreGateway.Name = "tsmRestoreGateway";
            this.tsmRestoreGateway.Text = "Restore…";
            this.tsmRestoreGateway.Click += new System.EventHandler(this.tsmRestoreGateway_Click);
            // 
            // tsmInstallDriver
            // 
            this.tsmInstallDriver.Name = "tsmInstallDriver";
            this.tsmInstallDriver.Text = "Install driver…";
            this.tsmInstallDriver.Click += new System.EventHandler(this.tsmInstallDriver_Click);
            // 
            // statusMain
            // 
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.pbProgress});
            this.statusMain.Location = new System.Drawing.Point(0, 698);
            this.statusMain.Name = "statusMain";
            this.statusMain.Size = new System.Drawing.Size(1280, 22);
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Text = "Ready";
            // 
            // pbProgress
            // 
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(200, 16);
            this.pbProgress.Visible = false;
            // 
            // pnlPage
            // 
            this.pnlPage.Controls.Add(this.lvGateways);
            this.pnlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPage.Name = "pnlPage";
            // 
            // lvGateways
            // 
            this.lvGateways.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMac,
            this.chIP,
            this.chName,
            this.chGatewayId,
            this.chState});
            this.lvGateways.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGateways.FullRowSelect = true;
            this.lvGateways.HideSelection = false;
            this.lvGateways.MultiSelect = false;
            this.lvGateways.Name = "lvGateways";
            this.lvGateways.View = System.Windows.Forms.View.Details;
            this.lvGateways.ItemActivate += new System.EventHandler(this.lvGateways_ItemActivate);
            // 
            // chMac
            // 
            this.chMac.Text = "MAC";
            this.chMac.Width = 200;
            // 
            // chIP
            // 
            this.chIP.Text = "IP address";
            this.chIP.Width = 140;
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.Width = 200;
            // 
            // chGatewayId
            // 
            this.chGatewayId.Text = "Gateway ID";
            this.chGatewayId.Width = 140;
            // 
            // chState
            // 
            this.chState.Text = "In the project";
            this.chState.Width = 300;
            // 
            // FrmProjectManage
            // 
            this.ClientSize = new System.Drawing.Size(1280, 850);
            this.Controls.Add(this.pnlPage);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "FrmProjectManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LinkGateWay";
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem tsmProject;
        private System.Windows.Forms.ToolStripMenuItem tsmNewProject;
        private System.Windows.Forms.ToolStripMenuItem tsmAddFloor;
        private System.Windows.Forms.ToolStripMenuItem tsmAddGatewayFloor;
        private System.Windows.Forms.ToolStripMenuItem tsmDownloadFromCloud;
        private System.Windows.Forms.ToolStripMenuItem tsmGateway;
        private System.Windows.Forms.ToolStripMenuItem tsmPages;
        private System.Windows.Forms.ToolStripMenuItem tsmGateways;
        private System.Windows.Forms.ToolStripMenuItem tsmKnxFilter;
        private System.Windows.Forms.ToolStripMenuItem tsmModbusClient;
        private System.Windows.Forms.ToolStripMenuItem tsmBasicSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmLogic;
        private System.Windows.Forms.ToolStripMenuItem tsmGroupAddresses;
        private System.Windows.Forms.ToolStripMenuItem tsmDevices;
        private System.Windows.Forms.ToolStripMenuItem tsmScenes;
        private System.Windows.Forms.StatusStrip statusMain;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private System.Windows.Forms.Panel pnlPage;
        private System.Windows.Forms.ToolStripMenuItem tsmFindGateway;
        private System.Windows.Forms.ToolStripMenuItem tsmReadGateway;
        private System.Windows.Forms.ToolStripMenuItem tsmWriteGateway;
        private System.Windows.Forms.ToolStripMenuItem tsmBackupGateway;
        private System.Windows.Forms.ToolStripMenuItem tsmRestoreGateway;
        private System.Windows.Forms.ToolStripMenuItem tsmInstallDriver;
        private System.Windows.Forms.ToolStripProgressBar pbProgress;
        private System.Windows.Forms.ListView lvGateways;
        private System.Windows.Forms.ColumnHeader chMac;
        private System.Windows.Forms.ColumnHeader chIP;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chGatewayId;
        private System.Windows.Forms.ColumnHeader chState;
    }
}
