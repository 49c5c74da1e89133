namespace LinkGateWay
{
    partial class GateWaySceneFunctionChoose
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.clChoose = new CommonUserControl.CustomCheckBoxColumn();
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOtherMassage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDelay = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clParam1 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clSceneObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionAtrribu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            this.SuspendLayout();
            // 
            // clChoose
            // 
            this.clChoose.Frozen = true;
            this.clChoose.HeadderReturn = true;
            this.clChoose.HeaderText = "__clChoose";
            this.clChoose.Name = "clChoose";
            this.clChoose.Width = 30;
            // 
            // clGuid
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.clGuid.DefaultCellStyle = dataGridViewCellStyle4;
            this.clGuid.Frozen = true;
            this.clGuid.HeaderText = "__clGuid";
            this.clGuid.Name = "clGuid";
            this.clGuid.Width = 40;
            // 
            // clIndex
            // 
            this.clIndex.Frozen = true;
            this.clIndex.HeaderText = "__Index";
            this.clIndex.Name = "clIndex";
            this.clIndex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clIndex.Width = 35;
            // 
            // clRemark
            // 
            this.clRemark.Frozen = true;
            this.clRemark.HeaderText = "__备注";
            this.clRemark.Name = "clRemark";
            this.clRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clRemark.Width = 85;
            // 
            // clFunctionType
            // 
            this.clFunctionType.Frozen = true;
            this.clFunctionType.HeaderText = "__功能类型";
            this.clFunctionType.Name = "clFunctionType";
            this.clFunctionType.ReadOnly = true;
            this.clFunctionType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clFunctionType.Width = 85;
            // 
            // clOtherMassage
            // 
            this.clOtherMassage.Frozen = true;
            this.clOtherMassage.HeaderText = "__OtherMassage";
            this.clOtherMassage.Name = "clOtherMassage";
            this.clOtherMassage.ReadOnly = true;
            this.clOtherMassage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clOtherMassage.Width = 140;
            // 
            // clType
            // 
            this.clType.Frozen = true;
            this.clType.HeaderText = "__类型";
            this.clType.Name = "clType";
            this.clType.ReadOnly = true;
            this.clType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clType.Width = 110;
            // 
            // clDelay
            // 
            this.clDelay.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.clDelay.FillWeight = 80F;
            this.clDelay.Frozen = true;
            this.clDelay.HeaderText = "__clDelay";
            this.clDelay.Name = "clDelay";
            this.clDelay.NewRowValue = null;
            this.clDelay.Template = ((object)(resources.GetObject("clDelay.Template")));
            this.clDelay.TemplateRow = ((object)(resources.GetObject("clDelay.TemplateRow")));
            this.clDelay.Width = 80;
            // 
            // clCheck
            // 
            this.clCheck.Frozen = true;
            this.clCheck.FreezeHeadder = true;
            this.clCheck.HeadderReturn = true;
            this.clCheck.HeaderText = "__clCheck";
            this.clCheck.Name = "clCheck";
            this.clCheck.Width = 80;
            // 
            // clParam1
            // 
            this.clParam1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.clParam1.Frozen = true;
            this.clParam1.HeaderText = "颜色";
            this.clParam1.Name = "clParam1";
            this.clParam1.NewRowValue = null;
            this.clParam1.Template = ((object)(resources.GetObject("clParam1.Template")));
            this.clParam1.TemplateRow = ((object)(resources.GetObject("clParam1.TemplateRow")));
            this.clParam1.Width = 60;
            // 
            // clSceneObject
            // 
            this.clSceneObject.Frozen = true;
            this.clSceneObject.HeaderText = "_场景";
            this.clSceneObject.Name = "clSceneObject";
            // 
            // clFunctionAtrribu
            // 
            this.clFunctionAtrribu.Frozen = true;
            this.clFunctionAtrribu.HeaderText = "_场景";
            this.clFunctionAtrribu.Name = "clFunctionAtrribu";
            // 
            // pic3
            // 
            this.pic3.Image = global::LinkGateWay.Properties.Resources.ic_color133;
            this.pic3.Location = new System.Drawing.Point(270, 3);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(33, 34);
            this.pic3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic3.TabStop = false;
            // 
            // pic4
            // 
            this.pic4.Image = global::LinkGateWay.Properties.Resources.Color_select;
            this.pic4.Location = new System.Drawing.Point(299, 3);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(33, 34);
            this.pic4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic4.TabStop = false;
            // 
            // GateWaySceneFunctionChoose
            // 
            this.Name = "GateWaySceneFunctionChoose";
            this.Size = new System.Drawing.Size(341, 297);
            this.LoadControlsText += new System.ComponentModel.PropertyChangedEventHandler(this.GateWaySceneFunctionChoose_LoadControlsText);
            this.Leave += new System.EventHandler(this.GateWaySceneFunctionChoose_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GateWaySceneFunctionChoose));
        #endregion
        public CommonUserControl.CustomCheckBoxColumn clChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        public System.Windows.Forms.DataGridViewTextBoxColumn clRemark;
        public System.Windows.Forms.DataGridViewTextBoxColumn clFunctionType;
        public System.Windows.Forms.DataGridViewTextBoxColumn clOtherMassage;
        public System.Windows.Forms.DataGridViewTextBoxColumn clType;
        public CommonUserControl.CustomComboBoxDatagridvieColumn clDelay;
        public CommonUserControl.CustomCheckBoxColumn clCheck;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clParam1;
        public System.Windows.Forms.DataGridViewTextBoxColumn clSceneObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFunctionAtrribu;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic4;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
