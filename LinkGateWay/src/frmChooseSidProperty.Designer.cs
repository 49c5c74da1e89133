namespace LinkGateWay
{
    partial class frmChooseSidProperty
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseSidProperty));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.btnSensorLevel = new CommonUserControl.CustomButton();
            this.btnClose = new CommonUserControl.CustomButton();
            this.lb3 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.btnCloseLogin = new myCustonForm.CusImagePanel();
            this.PageList = new CommonUserControl.BaseDataGirdViewControl();
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clPrperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAttributObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageList)).BeginInit();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P1.Controls.Add(this.btnSensorLevel);
            this.P1.Controls.Add(this.btnClose);
            this.P1.Controls.Add(this.lb3);
            this.P1.Controls.Add(this.lb2);
            this.P1.Controls.Add(this.lb1);
            this.P1.Controls.Add(this.btnCloseLogin);
            this.P1.Controls.Add(this.PageList);
            this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P1.Image = null;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.PathColor = System.Drawing.Color.White;
            this.P1.Size = new System.Drawing.Size(900, 500);
            this.P1.TabIndex = 0;
            // 
            // btnSensorLevel
            // 
            this.btnSensorLevel.BackColor = System.Drawing.Color.Transparent;
            this.btnSensorLevel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSensorLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSensorLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSensorLevel.ImageAndTextDistance = 0;
            this.btnSensorLevel.IRDeviceKeyID = 0;
            this.btnSensorLevel.isDrawImageWhenMouseDown = true;
            this.btnSensorLevel.isSelected = true;
            this.btnSensorLevel.isShowMouseEnterColor = true;
            this.btnSensorLevel.Location = new System.Drawing.Point(577, 8);
            this.btnSensorLevel.Name = "btnSensorLevel";
            this.btnSensorLevel.PathColor = System.Drawing.Color.White;
            this.btnSensorLevel.Size = new System.Drawing.Size(100, 26);
            this.btnSensorLevel.TabIndex = 61;
            this.btnSensorLevel.Tag = "";
            this.btnSensorLevel.Text = "Add range";
            this.btnSensorLevel.UseVisualStyleBackColor = false;
            this.btnSensorLevel.Visible = false;
            this.btnSensorLevel.VisibleChanged += new System.EventHandler(this.btnSensorLevel_VisibleChanged);
            this.btnSensorLevel.Click += new System.EventHandler(this.btnSensorLevel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ImageAndTextDistance = 0;
            this.btnClose.IRDeviceKeyID = 0;
            this.btnClose.isDrawImageWhenMouseDown = true;
            this.btnClose.isSelected = true;
            this.btnClose.isShowMouseEnterColor = true;
            this.btnClose.Location = new System.Drawing.Point(693, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.PathColor = System.Drawing.Color.White;
            this.btnClose.Size = new System.Drawing.Size(160, 26);
            this.btnClose.TabIndex = 60;
            this.btnClose.Tag = "";
            this.btnClose.Text = "Sys. attribute to other";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lb3
            // 
            this.lb3.Location = new System.Drawing.Point(351, 13);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(220, 20);
            this.lb3.TabIndex = 59;
            this.lb3.LocationChanged += new System.EventHandler(this.btnSensorLevel_VisibleChanged);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(241, 13);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(104, 19);
            this.lb2.TabIndex = 58;
            this.lb2.Text = "Function name:";
            this.lb2.LocationChanged += new System.EventHandler(this.lb2_LocationChanged);
            this.lb2.SizeChanged += new System.EventHandler(this.lb2_LocationChanged);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb1.Location = new System.Drawing.Point(12, 12);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(223, 19);
            this.lb1.TabIndex = 57;
            this.lb1.Text = "Please choose function attribute";
            // 
            // btnCloseLogin
            // 
            this.btnCloseLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCloseLogin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCloseLogin.ForeColor = System.Drawing.Color.White;
            this.btnCloseLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseLogin.Image")));
            this.btnCloseLogin.isCloseButton = true;
            this.btnCloseLogin.Location = new System.Drawing.Point(859, 3);
            this.btnCloseLogin.Name = "btnCloseLogin";
            this.btnCloseLogin.Size = new System.Drawing.Size(38, 32);
            this.btnCloseLogin.TabIndex = 56;
            this.btnCloseLogin.Click += new System.EventHandler(this.btnCloseLogin_Click);
            // 
            // PageList
            // 
            this.PageList.AllowUserToAddRows = false;
            this.PageList.AllowUserToDeleteRows = false;
            this.PageList.AllowUserToResizeColumns = false;
            this.PageList.AllowUserToResizeRows = false;
            this.PageList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PageList.BackgroundColor = System.Drawing.Color.White;
            this.PageList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PageList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.PageList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.PageList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.PageList.ColumnHeadersHeight = 26;
            this.PageList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PageList.ColumnHeadersVisible = false;
            this.PageList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clCheck,
            this.clPrperty,
            this.clStatus,
            this.clKey,
            this.clAttributObject});
            this.PageList.Cursor = System.Windows.Forms.Cursors.Default;
            this.PageList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.PageList.EnableHeadersVisualStyles = false;
            this.PageList.GridColor = System.Drawing.Color.White;
            this.PageList.Location = new System.Drawing.Point(10, 45);
            this.PageList.Margin = new System.Windows.Forms.Padding(2);
            this.PageList.Name = "PageList";
            this.PageList.RowHeadersVisible = false;
            this.PageList.RowHeadersWidth = 48;
            this.PageList.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PageList.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.PageList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.PageList.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.PageList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.PageList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.PageList.RowTemplate.Height = 26;
            this.PageList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PageList.Size = new System.Drawing.Size(879, 444);
            this.PageList.TabIndex = 55;
            this.PageList.Tag = "";
            this.PageList.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.PageList.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.PageList.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.PageList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PageList_CellClick);
            this.PageList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.PageList_CellPainting);
            this.PageList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.PageList_CellValueChanged);
            this.PageList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.PageList_RowsAdded);
            this.PageList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PageList_Scroll);
            // 
            // clCheck
            // 
            this.clCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clCheck.DefaultCellStyle = dataGridViewCellStyle2;
            this.clCheck.FillWeight = 7F;
            this.clCheck.HeaderText = "";
            this.clCheck.MinimumWidth = 40;
            this.clCheck.Name = "clCheck";
            this.clCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCheck.Width = 40;
            // 
            // clPrperty
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.clPrperty.DefaultCellStyle = dataGridViewCellStyle3;
            this.clPrperty.FillWeight = 6F;
            this.clPrperty.HeaderText = "";
            this.clPrperty.MaxInputLength = 20;
            this.clPrperty.Name = "clPrperty";
            this.clPrperty.ReadOnly = true;
            this.clPrperty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clStatus
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.clStatus.DefaultCellStyle = dataGridViewCellStyle4;
            this.clStatus.FillWeight = 8F;
            this.clStatus.HeaderText = "";
            this.clStatus.Name = "clStatus";
            this.clStatus.ReadOnly = true;
            this.clStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clKey
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.clKey.DefaultCellStyle = dataGridViewCellStyle5;
            this.clKey.FillWeight = 10F;
            this.clKey.HeaderText = "";
            this.clKey.Name = "clKey";
            this.clKey.ReadOnly = true;
            this.clKey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clKey.Visible = false;
            // 
            // clAttributObject
            // 
            this.clAttributObject.HeaderText = "";
            this.clAttributObject.Name = "clAttributObject";
            this.clAttributObject.ReadOnly = true;
            this.clAttributObject.Visible = false;
            // 
            // frmChooseSidProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmChooseSidProperty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmChooseZone";
            this.Activated += new System.EventHandler(this.frmChooseSidProperty_Activated);
            this.Deactivate += new System.EventHandler(this.frmChooseSidProperty_Deactivate);
            this.Load += new System.EventHandler(this.frmChooseSidProperty_Load);
            this.SizeChanged += new System.EventHandler(this.frmChooseSidProperty_SizeChanged);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
