/*
 * A grid control that lists rows with a tick column, name and address texts, delay and value combo
 * boxes, and hidden guid, scene and attribute columns. Either constructor stores its inputs and
 * then runs Initialize, which builds the designer's columns, styles the grid, adds the columns in
 * display order and wires the handlers. Initialize ends by raising LoadControlsText, which the
 * designer has hooked to the handler that replaces the placeholder header texts. Writing
 * isSelectAll ticks or clears the choose cell of all rows, and leaving the grid closes any open
 * edit.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using QRCoder;
using System;
using System.Windows.Forms;

namespace LinkGateWay
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class GateWaySceneFunctionChoose : BaseDataGirdViewControl
    { 

        #region 属性
        public bool isLoad { get; set; }
        public GateWayCommon GateWayCommonTmp { get; set; }
        bool isAdditionalTarget { get; set; }
        private bool _isSelectAll = false;
        private bool isAddFunction = false;

        /// <summary>
        /// Setting it writes the new value into the clChoose cell of every row present at that
        /// moment; rows added later keep their own value.
        /// </summary>
        private bool isSelectAll
        {
            get => _isSelectAll;
            set
            {
                _isSelectAll = value;
                if (this != null)
                {
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        this.Rows[i].Cells[clChoose.Index].Value = _isSelectAll;
                    }
                }
            }
        }
        public bool isUnShowUnChooseRow { get; set; }
     
        public bool isSetSelectionBackColor { get; set; }

        public ProjectStruct ProjectStructTmp { get; set; }
        #endregion

        #region 内部字段
        GateWayCommon.sceneObj CurrentSceneObj;
        #endregion
        #region GateWaySceneFunctionChoose

        public GateWaySceneFunctionChoose()
        {
            this.Initialize();
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
         
        }

        /// <param name="project">当前设备集</param>
        /// <param name="temp">当前网关</param>
        public GateWaySceneFunctionChoose(ProjectStruct project, GateWayCommon temp, bool isAdd = false)
        {            
           // The project, gateway and add flag are set before Initialize runs, so they are already
           // in place while it builds the grid and raises LoadControlsText.
           ProjectStructTmp = project;
            GateWayCommonTmp = temp;
            isAddFunction = isAdd;            
            this.Initialize();
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // isUnMultiSys is set only by this constructor, after the grid is built; the
            // parameterless one leaves it as the base class has it.
            base.isUnMultiSys = true;
        }

        /// <summary>
        /// The one set-up of the grid: the designer's columns and settings, then the grid's look,
        /// its columns in the order the rows are filled (ShowScenFunctionInfo) and the handlers of
        /// the other pieces.
        /// </summary>
        private void Initialize()
        {
            // Must come first: it creates the column objects that AddRange adds below, and it
            // subscribes the handler that the LoadControlsText raise at the end reaches.
            InitializeComponent();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersHeight = 30;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // A cell goes into edit mode as soon as it becomes current, so no extra click or key
            // is needed to start editing.
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.RowHeadersVisible = false;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // This order, not the designer's declaration order, sets the display order; clType
            // comes after clDelay and clCheck.
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clChoose, this.clGuid, this.clIndex, this.clRemark,
                this.clFunctionType, this.clOtherMassage, this.clDelay, this.clCheck, this.clType, this.clParam1, this.clSceneObject, this.clFunctionAtrribu });
            // These three columns still exist in each row, so a row can carry its guid, scene and
            // attribute values without showing them.
            this.clGuid.Visible = false;
            this.clSceneObject.Visible = false;
            this.clFunctionAtrribu.Visible = false;
            // Overrides the 60 pixels set by the designer.
            this.clParam1.Width = 120;
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.TargetDataGridView_CellPainting);
            this.CellValueChanged += this.TargetDataGridView_CellValueChanged;
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.TargetDataGridView_RowsAdded);
            // A tick is a value at once, not when the cell is left.
            this.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // Only check-box cells are committed here; combo and text cells still commit when
                // left. CommitEdit makes CellValueChanged fire, and that event is hooked above.
                if (this.IsCurrentCellDirty && this.CurrentCell is DataGridViewCheckBoxCell)
                    this.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            // Raised after the layout resumes; through the handler subscribed in
            // InitializeComponent this puts the header texts, and the ?. skips the call when
            // nothing is subscribed.
            LoadControlsText?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(LoadControlsText)));
        }

        /// <summary>
        /// Raised when the grid's texts are to be put from the current language.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler LoadControlsText;

        private void GateWaySceneFunctionChoose_LoadControlsText(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The tick column's header is left blank, while the hidden clGuid, clSceneObject and
            // clFunctionAtrribu columns keep their designer texts.
            this.clChoose.HeaderText = "";
            this.clIndex.HeaderText = "No.";
            this.clRemark.HeaderText = "Name";
            this.clFunctionType.HeaderText = "Function";
            this.clOtherMassage.HeaderText = "Address";
            // Only the delay header comes from a shared text; the other headers are fixed English
            // words.
            this.clDelay.HeaderText = ControlCommonCscont.strDelay;
            this.clCheck.HeaderText = "Set";
            this.clType.HeaderText = "Key";
            this.clParam1.HeaderText = "Value";
        }

        /// <summary>
        /// An edit still open when the grid loses the focus is taken into the scene.
        /// </summary>
        private void GateWaySceneFunctionChoose_Leave(object sender, EventArgs e)
        {
            // EndEdit is called only while a cell is being edited; it commits that cell's value,
            // so CellValueChanged can run for it as the grid is left.
            if (this.IsCurrentCellInEditMode)
                this.EndEdit();
        }
        #endregion
    }
}
