namespace LinkGateWay
{
    partial class UserGateWayLogicPage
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
            this.pnlList = new System.Windows.Forms.Panel();
            this.dgvLogic = new System.Windows.Forms.DataGridView();
            this.clLogicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLogicEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlListButtons = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlRule = new System.Windows.Forms.Panel();
            this.spParam = new System.Windows.Forms.SplitContainer();
            this.pnlInputBar = new System.Windows.Forms.Panel();
            this.lbInput = new System.Windows.Forms.Label();
            this.cbInput = new System.Windows.Forms.ComboBox();
            this.btnAddInput = new System.Windows.Forms.Button();
            this.btnRemoveInput = new System.Windows.Forms.Button();
            this.pnlOutputBar = new System.Windows.Forms.Panel();
            this.lbOutput = new System.Windows.Forms.Label();
            this.cbOutput = new System.Windows.Forms.ComboBox();
            this.btnAddOutput = new System.Windows.Forms.Button();
            this.btnRemoveOutput = new System.Windows.Forms.Button();
            this.pnlRuleInfo = new System.Windows.Forms.Panel();
            this.lbName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lbRelation = new System.Windows.Forms.Label();
            this.cbRelation = new System.Windows.Forms.ComboBox();
            this.lbDelay = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.lbCycle = new System.Windows.Forms.Label();
            this.cbCycle = new System.Windows.Forms.ComboBox();
            this.chooseDate = new LinkGateWay.ChooseDateForLogicRepeatMonth();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogic)).BeginInit();
            this.pnlListButtons.SuspendLayout();
            this.pnlRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spParam)).BeginInit();
            this.spParam.Panel1.SuspendLayout();
            this.spParam.Panel2.SuspendLayout();
            this.spParam.SuspendLayout();
            this.pnlInputBar.SuspendLayout();
            this.pnlOutputBar.SuspendLayout();
            this.pnlRuleInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.dgvLogic);
            this.pnlList.Controls.Add(this.pnlListButtons);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(260, 600);
            // 
            // dgvLogic
            // 
            this.dgvLogic.AllowUserToAddRows = false;
            this.dgvLogic.AllowUserToDeleteRows = false;
            this.dgvLogic.AllowUserToResizeRows = false;
            this.dgvLogic.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLogic.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLogicName,
            this.clLogicEnable});
            this.dgvLogic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogic.MultiSelect = false;
            this.dgvLogic.Name = "dgvLogic";
            this.dgvLogic.RowHeadersVisible = false;
            this.dgvLogic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogic.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogic_CellClick);
            this.dgvLogic.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogic_CellValueChanged);
            this.dgvLogic.SelectionChanged += new System.EventHandler(this.dgvLogic_SelectionChanged);
            // 
            // clLogicName
            // 
            this.clLogicName.FillWeight = 75F;
            this.clLogicName.HeaderText = "Logic";
            this.clLogicName.Name = "clLogicName";
            this.clLogicName.ReadOnly = true;
            this.clLogicName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLogicEnable
            // 
            this.clLogicEnable.FillWeight = 25F;
            this.clLogicEnable.HeaderText = "Enable";
            this.clLogicEnable.Name = "clLogicEnable";
            this.clLogicEnable.ReadOnly = true;
            // 
            // pnlListButtons
            // 
            this.pnlListButtons.Controls.Add(this.btnAdd);
            this.pnlListButtons.Controls.Add(this.btnDelete);
            this.pnlListButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlListButtons.Name = "pnlListButtons";
            this.pnlListButtons.Size = new System.Drawing.Size(260, 36);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(4, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 26);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(90, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlRule
            // 
            this.pnlRule.Controls.Add(this.spParam);
            this.pnlRule.Controls.Add(this.pnlRuleInfo);
            this.pnlRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRule.Name = "pnlRule";
            this.pnlRule.Enabled = false;
            // 
            // spParam
            // 
            this.spParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spParam.Name = "spParam";
            this.spParam.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spParam.Panel1.Controls.Add(this.pnlInputBar);
            this.spParam.Panel2.Controls.Add(this.pnlOutputBar);
            this.spParam.Size = new System.Drawing.Size(760, 410);
            this.spParam.SplitterDistance = 200;
            // 
            // pnlInputBar
            // 
            this.pnlInputBar.Controls.Add(this.lbInput);
            this.pnlInputBar.Controls.Add(this.cbInput);
            this.pnlInputBar.Controls.Add(this.btnAddInput);
            this.pnlInputBar.Controls.Add(this.btnRemoveInput);
            this.pnlInputBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInputBar.Name = "pnlInputBar";
            this.pnlInputBar.Size = new System.Drawing.Size(760, 32);
            // 
            // lbInput
            // 
            this.lbInput.Location = new System.Drawing.Point(6, 8);
            this.lbInput.Name = "lbInput";
            this.lbInput.Size = new System.Drawing.Size(70, 18);
            this.lbInput.Text = "Inputs";
            // 
            // cbInput
            // 
            this.cbInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInput.Location = new System.Drawing.Point(80, 4);
            this.cbInput.Name = "cbInput";
            this.cbInput.Size = new System.Drawing.Size(280, 24);
            // 
            // btnAddInput
            // 
            this.btnAddInput.Location = new System.Drawing.Point(368, 3);
            this.btnAddInput.Name = "btnAddInput";
            this.btnAddInput.Size = new System.Drawing.Size(80, 26);
            this.btnAddInput.Text = "Add input";
            this.btnAddInput.Click += new System.EventHandler(this.btnAddInput_Click);
            // 
            // btnRemoveInput
            // 
            this.btnRemoveInput.Location = new System.Drawing.Point(454, 3);
            this.btnRemoveInput.Name = "btnRemoveInput";
            this.btnRemoveInput.Size = new System.Drawing.Size(80, 26);
            this.btnRemoveInput.Text = "Remove";
            this.btnRemoveInput.Click += new System.EventHandler(this.btnRemoveInput_Click);
            // 
            // pnlOutputBar
            // 
            this.pnlOutputBar.Controls.Add(this.lbOutput);
            this.pnlOutputBar.Controls.Add(this.cbOutput);
            this.pnlOutputBar.Controls.Add(this.btnAddOutput);
            this.pnlOutputBar.Controls.Add(this.btnRemoveOutput);
            this.pnlOutputBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOutputBar.Name = "pnlOutputBar";
            this.pnlOutputBar.Size = new System.Drawing.Size(760, 32);
            // 
            // lbOutput
            // 
            this.lbOutput.Location = new System.Drawing.Point(6, 8);
            this.lbOutput.Name = "lbOutput";
            this.lbOutput.Size = new System.Drawing.Size(70, 18);
            this.lbOutput.Text = "Outputs";
            // 
            // cbOutput
            // 
            this.cbOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutput.Location = new System.Drawing.Point(80, 4);
            this.cbOutput.Name = "cbOutput";
            this.cbOutput.Size = new System.Drawing.Size(280, 24);
            // 
            // btnAddOutput
            // 
            this.btnAddOutput.Location = new System.Drawing.Point(368, 3);
            this.btnAddOutput.Name = "btnAddOutput";
            this.btnAddOutput.Size = new System.Drawing.Size(80, 26);
            this.btnAddOutput.Text = "Add output";
            this.btnAddOutput.Click += new System.EventHandler(this.btnAddOutput_Click);
            // 
            // btnRemoveOutput
            // 
            this.btnRemoveOutput.Location = new System.Drawing.Point(454, 3);
            this.btnRemoveOutput.Name = "btnRemoveOutput";
            this.btnRemoveOutput.Size = new System.Drawing.Size(80, 26);
            this.btnRemoveOutput.Text = "Remove";
            this.btnRemoveOutput.Click += new System.EventHandler(this.btnRemoveOutput_Click);
            // 
            // pnlRuleInfo
            // 
            this.pnlRuleInfo.Controls.Add(this.lbName);
            this.pnlRuleInfo.Controls.Add(this.txtName);
            this.pnlRuleInfo.Controls.Add(this.lbRelation);
            this.pnlRuleInfo.Controls.Add(this.cbRelation);
            this.pnlRuleInfo.Controls.Add(this.lbDelay);
            this.pnlRuleInfo.Controls.Add(this.txtDelay);
            this.pnlRuleInfo.Controls.Add(this.lbCycle);
            this.pnlRuleInfo.Controls.Add(this.cbCycle);
            this.pnlRuleInfo.Controls.Add(this.chooseDate);
            this.pnlRuleInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRuleInfo.Name = "pnlRuleInfo";
            this.pnlRuleInfo.Size = new System.Drawing.Size(760, 190);
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(6, 12);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(110, 18);
            this.lbName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 24);
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lbRelation
            // 
            this.lbRelation.Location = new System.Drawing.Point(6, 46);
            this.lbRelation.Name = "lbRelation";
            this.lbRelation.Size = new System.Drawing.Size(110, 18);
            this.lbRelation.Text = "Inputs relation";
            // 
            // cbRelation
            // 
            this.cbRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRelation.Items.AddRange(new object[] { "and", "or" });
            this.cbRelation.Location = new System.Drawing.Point(120, 43);
            this.cbRelation.Name = "cbRelation";
            this.cbRelation.Size = new System.Drawing.Size(200, 24);
            this.cbRelation.SelectedIndexChanged += new System.EventHandler(this.cbRelation_SelectedIndexChanged);
            // 
            // lbDelay
            // 
            this.lbDelay.Location = new System.Drawing.Point(6, 80);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new System.Drawing.Size(110, 18);
            this.lbDelay.Text = "Output delay (s)";
            // 
            // txtDelay
            // 
            this.txtDelay.Location = new System.Drawing.Point(120, 77);
            this.txtDelay.MaxLength = 5;
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(200, 24);
            this.txtDelay.TextChanged += new System.EventHandler(this.txtDelay_TextChanged);
            this.txtDelay.Leave += new System.EventHandler(this.txtDelay_Leave);
            // 
            // lbCycle
            // 
            this.lbCycle.Location = new System.Drawing.Point(6, 114);
            this.lbCycle.Name = "lbCycle";
            this.lbCycle.Size = new System.Drawing.Size(110, 18);
            this.lbCycle.Text = "Repeat";
            // 
            // cbCycle
            // 
            this.cbCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCycle.Items.AddRange(new object[] { "once", "day", "mon" });
            this.cbCycle.Location = new System.Drawing.Point(120, 111);
            this.cbCycle.Name = "cbCycle";
            this.cbCycle.Size = new System.Drawing.Size(200, 24);
            this.cbCycle.SelectedIndexChanged += new System.EventHandler(this.cbCycle_SelectedIndexChanged);
            // 
            // chooseDate
            // 
            this.chooseDate.BackColor = System.Drawing.Color.White;
            this.chooseDate.Location = new System.Drawing.Point(340, 6);
            this.chooseDate.Name = "chooseDate";
            this.chooseDate.Size = new System.Drawing.Size(280, 176);
            this.chooseDate.Visible = false;
            this.chooseDate.SelectedEven += new System.EventHandler(this.chooseDate_SelectedEven);
            // 
            // UserGateWayLogicPage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlRule);
            this.Controls.Add(this.pnlList);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "UserGateWayLogicPage";
            this.Size = new System.Drawing.Size(1020, 600);
            this.VisibleChanged += new System.EventHandler(this.UserGateWayLogicPage_VisibleChanged);
            this.pnlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogic)).EndInit();
            this.pnlListButtons.ResumeLayout(false);
            this.pnlRule.ResumeLayout(false);
            this.spParam.Panel1.ResumeLayout(false);
            this.spParam.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spParam)).EndInit();
            this.spParam.ResumeLayout(false);
            this.pnlInputBar.ResumeLayout(false);
            this.pnlOutputBar.ResumeLayout(false);
            this.pnlRuleInfo.ResumeLayout(false);
            this.pnlRuleInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.DataGridView dgvLogic;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLogicName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clLogicEnable;
        private System.Windows.Forms.Panel pnlListButtons;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel pnlRule;
        private System.Windows.Forms.SplitContainer spParam;
        private System.Windows.Forms.Panel pnlInputBar;
        private System.Windows.Forms.Label lbInput;
        private System.Windows.Forms.ComboBox cbInput;
        private System.Windows.Forms.Button btnAddInput;
        private System.Windows.Forms.Button btnRemoveInput;
        private System.Windows.Forms.Panel pnlOutputBar;
        private System.Windows.Forms.Label lbOutput;
        private System.Windows.Forms.ComboBox cbOutput;
        private System.Windows.Forms.Button btnAddOutput;
        private System.Windows.Forms.Button btnRemoveOutput;
        private System.Windows.Forms.Panel pnlRuleInfo;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lbRelation;
        private System.Windows.Forms.ComboBox cbRelation;
        private System.Windows.Forms.Label lbDelay;
        private System.Windows.Forms.TextBox txtDelay;
        private System.Windows.Forms.Label lbCycle;
        private System.Windows.Forms.ComboBox cbCycle;
        private LinkGateWay.ChooseDateForLogicRepeatMonth chooseDate;
    }
}
