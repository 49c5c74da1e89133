namespace LinkGateWay
{
    partial class UserSceneControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlSceneTool = new System.Windows.Forms.Panel();
            this.btnAddKnxLocal = new CommonUserControl.CustomButton();
            this.btnDeleteScene = new CommonUserControl.CustomButton();
            this.dgvChoose = new CommonUserControl.BaseDataGirdViewControl();
            this.clSceneNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSceneName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSceneObj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lbSeneConfig = new System.Windows.Forms.Label();
            this.lbHint = new System.Windows.Forms.Label();
            this.lbAddress = new System.Windows.Forms.Label();
            this.pnlAddress = new System.Windows.Forms.Panel();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lbStatusAddress = new System.Windows.Forms.Label();
            this.pnlStatusAddress = new System.Windows.Forms.Panel();
            this.txtStatusAddress = new System.Windows.Forms.TextBox();
            this.picAllowDelete = new System.Windows.Forms.PictureBox();
            this.picUndoDelete = new System.Windows.Forms.PictureBox();
            this.dgvLocal = new CommonUserControl.BaseDataGirdViewControl();
            this.clSubNetId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZoneID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSenceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFunctionTool = new System.Windows.Forms.Panel();
            this.btnAddFunction = new CommonUserControl.CustomButton();
            this.btnDeleteFunction = new CommonUserControl.CustomButton();
            this.P1 = new System.Windows.Forms.Panel();
            this.tsm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAllowDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFunction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmMoveTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMoveButtom = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAddFunction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlLeft.SuspendLayout();
            this.pnlSceneTool.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlAddress.SuspendLayout();
            this.pnlStatusAddress.SuspendLayout();
            this.pnlFunctionTool.SuspendLayout();
            this.tsm.SuspendLayout();
            this.cmsFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAllowDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUndoDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.dgvChoose);
            this.pnlLeft.Controls.Add(this.pnlSceneTool);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(260, 600);
            // 
            // pnlSceneTool
            // 
            this.pnlSceneTool.Controls.Add(this.btnAddKnxLocal);
            this.pnlSceneTool.Controls.Add(this.btnDeleteScene);
            this.pnlSceneTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSceneTool.Name = "pnlSceneTool";
            this.pnlSceneTool.Size = new System.Drawing.Size(260, 40);
            // 
            // btnAddKnxLocal
            // 
            this.btnAddKnxLocal.Location = new System.Drawing.Point(8, 7);
            this.btnAddKnxLocal.Name = "btnAddKnxLocal";
            this.btnAddKnxLocal.Size = new System.Drawing.Size(115, 26);
            this.btnAddKnxLocal.Text = "Add scene";
            this.btnAddKnxLocal.Click += new System.EventHandler(this.btnAddKnxLocal_Click);
            // 
            // btnDeleteScene
            // 
            this.btnDeleteScene.Location = new System.Drawing.Point(131, 7);
            this.btnDeleteScene.Name = "btnDeleteScene";
            this.btnDeleteScene.Size = new System.Drawing.Size(115, 26);
            this.btnDeleteScene.Text = "Delete scene";
            this.btnDeleteScene.Click += new System.EventHandler(this.btnDeleteScene_Click);
            // 
            // dgvChoose
            // 
            this.dgvChoose.AllowUserToAddRows = false;
            this.dgvChoose.AllowUserToDeleteRows = false;
            this.dgvChoose.AllowUserToResizeRows = false;
            this.dgvChoose.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChoose.BackgroundColor = System.Drawing.Color.White;
            this.dgvChoose.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChoose.ColumnHeadersHeight = 30;
            this.dgvChoose.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvChoose.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clSceneNo, this.clSceneName, this.clSceneObj });
            this.dgvChoose.ContextMenuStrip = this.tsm;
            this.dgvChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChoose.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dgvChoose.Name = "dgvChoose";
            this.dgvChoose.RowHeadersVisible = false;
            this.dgvChoose.RowTemplate.Height = 26;
            this.dgvChoose.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChoose.SelectionChanged += new System.EventHandler(this.dgvChoose_SelectionChanged);
            this.dgvChoose.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChoose_CellValueChanged);
            // 
            // clSceneNo
            // 
            this.clSceneNo.FillWeight = 25F;
            this.clSceneNo.HeaderText = "No.";
            this.clSceneNo.Name = "clSceneNo";
            this.clSceneNo.ReadOnly = true;
            this.clSceneNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSceneName
            // 
            this.clSceneName.FillWeight = 75F;
            this.clSceneName.HeaderText = "Scene";
            this.clSceneName.Name = "clSceneName";
            this.clSceneName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSceneObj
            // 
            this.clSceneObj.Name = "clSceneObj";
            this.clSceneObj.Visible = false;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.P1);
            this.pnlRight.Controls.Add(this.pnlFunctionTool);
            this.pnlRight.Controls.Add(this.dgvLocal);
            this.pnlRight.Controls.Add(this.pnlTop);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Name = "pnlRight";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lbSeneConfig);
            this.pnlTop.Controls.Add(this.lbHint);
            this.pnlTop.Controls.Add(this.lbAddress);
            this.pnlTop.Controls.Add(this.pnlAddress);
            this.pnlTop.Controls.Add(this.lbStatusAddress);
            this.pnlTop.Controls.Add(this.pnlStatusAddress);
            this.pnlTop.Controls.Add(this.picAllowDelete);
            this.pnlTop.Controls.Add(this.picUndoDelete);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(740, 100);
            // 
            // lbSeneConfig
            // 
            this.lbSeneConfig.AutoSize = true;
            this.lbSeneConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbSeneConfig.Location = new System.Drawing.Point(8, 10);
            this.lbSeneConfig.Name = "lbSeneConfig";
            this.lbSeneConfig.Text = "Scene configuration";
            this.lbSeneConfig.SizeChanged += new System.EventHandler(this.lbSeneConfig_SizeChanged);
            // 
            // lbHint
            // 
            this.lbHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lbHint.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbHint.Location = new System.Drawing.Point(160, 11);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(570, 18);
            this.lbHint.Text = "Right-click a scene to allow or prevent its deletion, a function to move it.";
            this.lbHint.LocationChanged += new System.EventHandler(this.lbHint_LocationChanged);
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(8, 42);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Text = "Group address";
            this.lbAddress.SizeChanged += new System.EventHandler(this.lbAddress_SizeChanged);
            this.lbAddress.LocationChanged += new System.EventHandler(this.lbAddress_LocationChanged);
            // 
            // pnlAddress
            // 
            this.pnlAddress.Controls.Add(this.txtAddress);
            this.pnlAddress.Location = new System.Drawing.Point(120, 38);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Size = new System.Drawing.Size(200, 24);
            // 
            // txtAddress
            // 
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.Leave += new System.EventHandler(this.txtAddress_Leave);
            // 
            // lbStatusAddress
            // 
            this.lbStatusAddress.AutoSize = true;
            this.lbStatusAddress.Location = new System.Drawing.Point(8, 72);
            this.lbStatusAddress.Name = "lbStatusAddress";
            this.lbStatusAddress.Text = "Status group address";
            this.lbStatusAddress.SizeChanged += new System.EventHandler(this.lbStatusAddress_SizeChanged);
            // 
            // pnlStatusAddress
            // 
            this.pnlStatusAddress.Controls.Add(this.txtStatusAddress);
            this.pnlStatusAddress.Location = new System.Drawing.Point(150, 68);
            this.pnlStatusAddress.Name = "pnlStatusAddress";
            this.pnlStatusAddress.Size = new System.Drawing.Size(200, 24);
            // 
            // txtStatusAddress
            // 
            this.txtStatusAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatusAddress.Name = "txtStatusAddress";
            this.txtStatusAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtStatusAddress.Leave += new System.EventHandler(this.txtAddress_Leave);
            // 
            // picAllowDelete
            // 
            this.picAllowDelete.Image = global::LinkGateWay.Properties.Resources.Check;
            this.picAllowDelete.Name = "picAllowDelete";
            this.picAllowDelete.Visible = false;
            // 
            // picUndoDelete
            // 
            this.picUndoDelete.Image = global::LinkGateWay.Properties.Resources.Uncheck;
            this.picUndoDelete.Name = "picUndoDelete";
            this.picUndoDelete.Visible = false;
            // 
            // dgvLocal
            // 
            this.dgvLocal.AllowUserToAddRows = false;
            this.dgvLocal.AllowUserToDeleteRows = false;
            this.dgvLocal.AllowUserToResizeRows = false;
            this.dgvLocal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLocal.BackgroundColor = System.Drawing.Color.White;
            this.dgvLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLocal.ColumnHeadersHeight = 28;
            this.dgvLocal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLocal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clSubNetId, this.clDeviceId, this.clDeviceName, this.clDeviceType, this.clZoneID, this.clSenceID });
            this.dgvLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvLocal.Name = "dgvLocal";
            this.dgvLocal.RowHeadersVisible = false;
            this.dgvLocal.RowTemplate.Height = 26;
            this.dgvLocal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvLocal.Size = new System.Drawing.Size(740, 56);
            this.dgvLocal.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvLocal_CellPainting);
            this.dgvLocal.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLocal_CellValueChanged);
            this.dgvLocal.LocationChanged += new System.EventHandler(this.dgvLocal_LocationChanged);
            // 
            // clSubNetId
            // 
            this.clSubNetId.HeaderText = "Subnet ID";
            this.clSubNetId.Name = "clSubNetId";
            this.clSubNetId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDeviceId
            // 
            this.clDeviceId.HeaderText = "Device ID";
            this.clDeviceId.Name = "clDeviceId";
            this.clDeviceId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDeviceName
            // 
            this.clDeviceName.HeaderText = "Device";
            this.clDeviceName.Name = "clDeviceName";
            this.clDeviceName.ReadOnly = true;
            this.clDeviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDeviceType
            // 
            this.clDeviceType.HeaderText = "Device type";
            this.clDeviceType.Name = "clDeviceType";
            this.clDeviceType.ReadOnly = true;
            this.clDeviceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clZoneID
            // 
            this.clZoneID.HeaderText = "Zone";
            this.clZoneID.Name = "clZoneID";
            this.clZoneID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSenceID
            // 
            this.clSenceID.HeaderText = "Bus scene";
            this.clSenceID.Name = "clSenceID";
            this.clSenceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlFunctionTool
            // 
            this.pnlFunctionTool.Controls.Add(this.btnAddFunction);
            this.pnlFunctionTool.Controls.Add(this.btnDeleteFunction);
            this.pnlFunctionTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunctionTool.Name = "pnlFunctionTool";
            this.pnlFunctionTool.Size = new System.Drawing.Size(740, 40);
            // 
            // btnAddFunction
            // 
            this.btnAddFunction.Location = new System.Drawing.Point(8, 7);
            this.btnAddFunction.Name = "btnAddFunction";
            this.btnAddFunction.Size = new System.Drawing.Size(130, 26);
            this.btnAddFunction.Text = "Add function";
            this.btnAddFunction.Click += new System.EventHandler(this.btnAddFunction_Click);
            // 
            // btnDeleteFunction
            // 
            this.btnDeleteFunction.Location = new System.Drawing.Point(146, 7);
            this.btnDeleteFunction.Name = "btnDeleteFunction";
            this.btnDeleteFunction.Size = new System.Drawing.Size(130, 26);
            this.btnDeleteFunction.Text = "Delete function";
            this.btnDeleteFunction.Click += new System.EventHandler(this.btnDeleteFunction_Click);
            // 
            // P1
            // 
            this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P1.Name = "P1";
            this.P1.LocationChanged += new System.EventHandler(this.P1_LocationChanged);
            // 
            // tsm
            // 
            this.tsm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmAllowDelete });
            this.tsm.Name = "tsm";
            this.tsm.Opening += new System.ComponentModel.CancelEventHandler(this.tsm_Opening);
            // 
            // tsmAllowDelete
            // 
            this.tsmAllowDelete.Name = "tsmAllowDelete";
            this.tsmAllowDelete.Text = "__tsmAllowDelete";
            this.tsmAllowDelete.Click += new System.EventHandler(this.tsmAllowDelete_Click);
            // 
            // cmsFunction
            // 
            this.cmsFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmMoveTop, this.tsmMoveButtom });
            this.cmsFunction.Name = "cmsFunction";
            // 
            // tsmMoveTop
            // 
            this.tsmMoveTop.Name = "tsmMoveTop";
            this.tsmMoveTop.Text = "Move to top";
            this.tsmMoveTop.Click += new System.EventHandler(this.tsmMoveTop_Click);
            // 
            // tsmMoveButtom
            // 
            this.tsmMoveButtom.Name = "tsmMoveButtom";
            this.tsmMoveButtom.Text = "Move to bottom";
            this.tsmMoveButtom.Click += new System.EventHandler(this.tsmMoveButtom_Click);
            // 
            // cmsAddFunction
            // 
            this.cmsAddFunction.Name = "cmsAddFunction";
            // 
            // UserSceneControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Name = "UserSceneControl";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAllowDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUndoDelete)).EndInit();
            this.pnlSceneTool.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlAddress.ResumeLayout(false);
            this.pnlAddress.PerformLayout();
            this.pnlStatusAddress.ResumeLayout(false);
            this.pnlStatusAddress.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlFunctionTool.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.tsm.ResumeLayout(false);
            this.cmsFunction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlSceneTool;
        private CommonUserControl.CustomButton btnAddKnxLocal;
        private CommonUserControl.CustomButton btnDeleteScene;
        private CommonUserControl.BaseDataGirdViewControl dgvChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSceneNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSceneName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSceneObj;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lbSeneConfig;
        private System.Windows.Forms.Label lbHint;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.Panel pnlAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lbStatusAddress;
        private System.Windows.Forms.Panel pnlStatusAddress;
        private System.Windows.Forms.TextBox txtStatusAddress;
        private System.Windows.Forms.PictureBox picAllowDelete;
        private System.Windows.Forms.PictureBox picUndoDelete;
        private CommonUserControl.BaseDataGirdViewControl dgvLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSubNetId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDeviceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clZoneID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSenceID;
        private System.Windows.Forms.Panel pnlFunctionTool;
        private CommonUserControl.CustomButton btnAddFunction;
        private CommonUserControl.CustomButton btnDeleteFunction;
        private System.Windows.Forms.Panel P1;
        private System.Windows.Forms.ContextMenuStrip tsm;
        private System.Windows.Forms.ToolStripMenuItem tsmAllowDelete;
        private System.Windows.Forms.ContextMenuStrip cmsFunction;
        private System.Windows.Forms.ToolStripMenuItem tsmMoveTop;
        private System.Windows.Forms.ToolStripMenuItem tsmMoveButtom;
        private System.Windows.Forms.ContextMenuStrip cmsAddFunction;
        private GateWaySceneFunctionChoose GateWaySceneFunctionChooseTmp;
    }
}
