/*
 * Edits the KNX filter settings of the gateway passed to the constructor: a multicast "yes"/"no"
 * flag and a telegram_routing list of line entries keyed by direction ("main", "subline",
 * "custom_main", "custom_subline"). ShowInfo adds any missing entries and defaults, then rebuilds
 * the grid for the page last chosen on the tool strip. The grid, combo and radio handlers write
 * each edit straight back into those entries. The isLoad flag, and the grid's isLoading, are
 * raised whenever code itself changes controls, so the change handlers skip writing back. Copy and
 * Paste move the whole setting as JSON through the clipboard.
 */
using System;
using System.Collections.Generic;
using CommonUserControl;
using System.Windows.Forms;
using System.Drawing;
using DeviceCommon;
using System.Linq;
using System.Data;
using System.Text;
using System.IO;

namespace LinkGateWay
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserGateWayKnxDriverFilter : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Settings object that every handler reads and writes. The parameterless constructor
        /// leaves it null, so ShowInfo and the write-back handlers need the other constructor.
        /// </summary>
        GateWayCommon GateWayCommonTmp;
        public UserGateWayKnxDriverFilter()
        {
            InitializeComponent();
        }
        public UserGateWayKnxDriverFilter(GateWayCommon gate)
        {
            this.GateWayCommonTmp = gate;
            InitializeComponent();
        }
        /// <summary>
        /// Raised while code fills or rewrites controls. The CheckedChanged, CellValueChanged,
        /// CellEndEdit and cbLine handlers then return at once, and
        /// cbConfiguration_SelectedIndexChanged stops after toggling the grid's visibility.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// Page last picked on the tool strip; ShowInfo reselects it after every rebuild. It starts
        /// on the main line page.
        /// </summary>
        ControlCommonCscont.PanelPageDefine CurrentSelectedPage = ControlCommonCscont.PanelPageDefine.PanelPageDefine_Main;

        private void UserGateWayKnxDriverFilter_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            CommonFunction.SetDataGridViewColumnHeader(dgvGroup, 11f);
            isLoad = true;
            // Adds the configuration choices for the enum values between these two text indexes.
            // The handlers treat item 0 as "block", item 1 as "filter" and item 2 as the choice
            // that shows the per-group grid.
            for (int i = (int)ControlCommonCscont.TextIndex.TextIndex_0412_Manual_8; i <= (int)ControlCommonCscont.TextIndex.TextIndex_0414_All_8; i++)
            {
                cbConfiguration.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }
            // Item order matters: SelectedLin_Click and dgvGroup_CellValueChanged map item 0 to
            // "block" and item 1 to "filter".
            clBlock.Items.Add(ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_417_Block].CurrentDisplay);
            clBlock.Items.Add(ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_412_Filter].CurrentDisplay);
            // Labels are added in the order main, sub line, custom, because ShowInfo selects them
            // by position 0, 1 and 2. The first label gets a 23-pixel left margin and the others
            // 70.
            AddPageToolstripLable(ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_0421_Main_line_8].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PanelPageDefine_Main, 23);
            AddPageToolstripLable(ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_0422_Sub_line_8].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PanelPageDefine_SubLine, 70);
            AddPageToolstripLable(ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_0141_Custom_8].CurrentDisplay, ControlCommonCscont.PanelPageDefine.PanelPageDefine_SGCustom, 70);
            cbLine.Items.Add(ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_0421_Main_line_8].CurrentDisplay);
            cbLine.Items.Add(ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_0422_Sub_line_8].CurrentDisplay);
            // This runs while isLoad is still true, so cbLine_SelectedIndexChanged does not call
            // ShowInfo before any settings are present.
            cbLine.SelectedIndex = 0;
            isLoad = false;
        }

        /// <summary>
        /// Called by the owner to display the settings. Add new range, Paste and the line combo
        /// also call it to rebuild after the model changes.
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            // An empty multicast value is filled with a default and written into the settings, so
            // it is stored even if the user never touches the radio buttons. The default is "no"
            // when CsConst.isTalnoNor is set and "yes" otherwise.
            if (this.GateWayCommonTmp.myKNXFilterSetting.multicast == null || this.GateWayCommonTmp.myKNXFilterSetting.multicast == "")
            {
                if (CsConst.isTalnoNor)
                    this.GateWayCommonTmp.myKNXFilterSetting.multicast = "no";
                else
                    this.GateWayCommonTmp.myKNXFilterSetting.multicast = "yes";
            }

            // Main and sub line entries get all = "filter" and one row per main group. The braced
            // block only groups the code and has no effect of its own.
            GateWayCommon.KNXLineFilterStruct temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "main").FirstOrDefault();
            {
                if (temp == null)
                {
                    temp = new GateWayCommon.KNXLineFilterStruct();
                    temp.direction = "main";
                    temp.all = "filter";
                    GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Add(temp);
                }
                // Also runs on entries that already exist, so loaded or pasted entries that lack
                // some of groups 0–31 are completed.
                AddDefaultGroupConfig(temp);
            }

            temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "subline").FirstOrDefault();
            {
                if (temp == null)
                {
                    temp = new GateWayCommon.KNXLineFilterStruct();
                    temp.direction = "subline";
                    temp.all = "filter";
                    GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Add(temp);

                }
                AddDefaultGroupConfig(temp);
            }


            // Custom entries get no default for all and no group rows; their rows come only from
            // Add new range.
            temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "custom_main").FirstOrDefault();
            if (temp == null)
            {
                temp = new GateWayCommon.KNXLineFilterStruct();
                temp.direction = "custom_main";
                GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Add(temp);

            }

            temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "custom_subline").FirstOrDefault();
            if (temp == null)
            {
                temp = new GateWayCommon.KNXLineFilterStruct();
                temp.direction = "custom_subline";
                GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Add(temp);

            }

            // A multicast value other than "yes" or "no" leaves both radio buttons as they were.
            // Because isLoad is set here, checking a button does not write back.
            if (this.GateWayCommonTmp.myKNXFilterSetting.multicast == "yes")
                rbYes.Checked = true;
            else if (this.GateWayCommonTmp.myKNXFilterSetting.multicast == "no")
                rbNo.Checked = true;

            // Re-opens the current page by tool strip position. The count checks keep this from
            // failing when ShowInfo runs before Load has added the labels.
            if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_Main)
            {
                if (myTs.Items.Count > 0)
                {
                    (myTs.Items[0] as CommonUserControl.CustomLabelToolStripMenuItemBase).isSelected = true;
                    SelectedLin_Click(myTs.Items[0], null);
                }
            }
            else if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_SubLine)
            {
                if (myTs.Items.Count > 1)
                {
                    (myTs.Items[1] as CommonUserControl.CustomLabelToolStripMenuItemBase).isSelected = true;
                    SelectedLin_Click(myTs.Items[1], null);
                }
            }
            else if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_SGCustom)
            {
                if (myTs.Items.Count > 2)
                {
                    (myTs.Items[2] as CommonUserControl.CustomLabelToolStripMenuItemBase).isSelected = true;
                    SelectedLin_Click(myTs.Items[2], null);
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// Appends a "filter"/"all" row for each main group 0–31 missing from detail, matching
        /// groups by their decimal string. Existing rows are kept, and new ones go at the end. For
        /// example, a detail list holding only groups 0 and 5 gains 30 rows, and the grid then
        /// lists them as 0, 5, 1, 2, 3, 4, 6 and so on.
        /// </summary>
        private void AddDefaultGroupConfig(GateWayCommon.KNXLineFilterStruct temp)
        {
            for (byte i = 0; i <= 31; i++)
            {
                if (temp.detail.Where(p => p.main_group == i.ToString()).Count() <= 0)
                {
                    GateWayCommon.KNXLineFilterGroup tempFilterGroup = new GateWayCommon.KNXLineFilterGroup();
                    tempFilterGroup.main_group = i.ToString();
                    tempFilterGroup.config = "filter";
                    tempFilterGroup.type = "all";
                    temp.detail.Add(tempFilterGroup);
                }
            }
        }

        /// <summary>
        /// MageLeft is the label's left margin in pixels, which spaces the labels across the strip.
        /// </summary>
        private void AddPageToolstripLable(string str, ControlCommonCscont.PanelPageDefine page, int MageLeft = 70)
        {
            CommonUserControl.CustomLabelToolStripMenuItemBase pagelabel = new CommonUserControl.CustomLabelToolStripMenuItemBase();
            pagelabel.ForeColor = Color.FromArgb(102, 102, 102);
            pagelabel.Margin = new Padding(MageLeft, 0, 0, 0);
            pagelabel.BottomPadding = 0;
            pagelabel.PanelPageDefine = page;
            pagelabel.Text = str;
            pagelabel.Click += new System.EventHandler(SelectedLin_Click);
            myTs.Items.Add(pagelabel);
        }
        /// <summary>
        /// Clears the grid, resets the controls to the main and sub line layout, then picks the
        /// entry for the clicked page and adds one row per detail item. A sender that is not a tool
        /// strip label only clears the grid. The hidden clObject cell holds the detail item itself,
        /// which the cell handlers read back to apply edits.
        /// </summary>
        void SelectedLin_Click(object sender, EventArgs e)
        {
            isLoad = true;
            dgvGroup.Rows.Clear();
            lbAllFilter.Visible = true;
            cbConfiguration.Visible = true;
            clAll.Visible = true;
            btnAddNew.Visible = false;
            lbLine.Visible = false;
            cbLine.Visible = false;
            clDelete.Visible = false;
            clGroup.HeaderText = ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_0201_Group_4].CurrentDisplay;
            if (sender is CommonUserControl.CustomLabelToolStripMenuItemBase)
            {
                (sender as CommonUserControl.CustomLabelToolStripMenuItemBase).isSelected = true;
                CurrentSelectedPage = (sender as CommonUserControl.CustomLabelToolStripMenuItemBase).PanelPageDefine;

                // Defaults to the main entry unless the page is the sub line or custom page.
                GateWayCommon.KNXLineFilterStruct temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "main").FirstOrDefault();
                if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_SubLine)
                {
                    temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "subline").FirstOrDefault();
                }
                else if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_SGCustom)
                {
                    lbAllFilter.Visible = false;
                    cbConfiguration.Visible = false;
                    lbLine.Visible = true;
                    cbLine.Visible = true;
                    btnAddNew.Visible = true;
                    dgvGroup.Visible = true;
                    clDelete.Visible = true;
                    clGroup.HeaderText = ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_0555_Group].CurrentDisplay;

                    clAll.Visible = false;
                    cbLine.Visible = true;
                    // On the custom page, line combo index 0 selects "custom_main" and index 1
                    // selects "custom_subline".
                    if(cbLine.SelectedIndex==0)
                        temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "custom_main").FirstOrDefault();
                    else if (cbLine.SelectedIndex == 1)
                        temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "custom_subline").FirstOrDefault();

                }

                // all maps "block" to 0 and "filter" to 1. Anything else, including "disable" or
                // the null all of a new custom entry, maps to 2. Setting the index while isLoad is
                // raised only toggles grid visibility, and only on the line pages, where the combo
                // is visible.
                if (temp != null)
                {
                    if (temp.all == "block")
                        cbConfiguration.SelectedIndex = 0;
                    else if (temp.all == "filter")
                        cbConfiguration.SelectedIndex = 1;
                    else
                        cbConfiguration.SelectedIndex = 2;

                    foreach (GateWayCommon.KNXLineFilterGroup tmpData in temp.detail)
                    {
                        // A config other than "block" or "filter" leaves the Block/Filter cell
                        // empty.
                        string Strtype = "";
                        if (tmpData.config == "block")
                            Strtype = clBlock.Items[0];
                        else if (tmpData.config == "filter")
                            Strtype = clBlock.Items[1];

                        string strStart = "N/A", strEnd = "N/A";
                        // A range is shown only for custom entries or rows of type "range" that
                        // have a range object. Other rows show "N/A", which dgvGroup_RowsAdded
                        // makes read-only.
                        if ((temp.direction == "custom_main" || temp.direction == "custom_subline" || tmpData.type == "range") && tmpData.range != null)
                        {
                            strStart = tmpData.range.start;
                            strEnd = tmpData.range.end;
                        }
                        string strmainGroup = tmpData.main_group;
                        // Custom rows are numbered by position: RowCount before the add, plus one.
                        // For example, the third row shows "3".
                        if (temp.direction == "custom_main" || temp.direction == "custom_subline")
                        {
                            strmainGroup = (dgvGroup.RowCount + 1).ToString();
                        }
                        // Values must follow the column order: Group, Block/Filter, All, start,
                        // "-", end, Delete, item. The All box is ticked only for type "all".
                        object[] rows = new object[] { strmainGroup, Strtype, (tmpData.type != null && tmpData.type == "all"), strStart, "-", strEnd, ControlCommonCscont.myLanguageList[(int)ControlCommonCscont.TextIndex.TextIndex_01012_Delete].CurrentDisplay, tmpData };

                        dgvGroup.Rows.Add(rows);
                    }
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// Grid visibility follows every change, including changes made during loading, and the
        /// grid is shown only for index 2. The model is written only for user changes: 0 sets
        /// "block", 1 sets "filter" and anything else sets "disable".
        /// </summary>
        private void cbConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbConfiguration.Visible)
            {
                dgvGroup.Visible = cbConfiguration.SelectedIndex == 2;
                if (isLoad)
                    return;
                //保存改变到数据结构 
                GateWayCommon.KNXLineFilterStruct temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "main").FirstOrDefault();
                if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_SubLine)
                    temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "subline").FirstOrDefault();
                else if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_SGCustom)
                {
                    if(cbLine.SelectedIndex==0)
                        temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "custom_main").FirstOrDefault();
                    else if (cbLine.SelectedIndex == 1)
                        temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "custom_subline").FirstOrDefault();

                }

                if (temp != null)
                {
                    if (cbConfiguration.SelectedIndex == 0)
                        temp.all = "block";
                    else if (cbConfiguration.SelectedIndex == 1)
                        temp.all = "filter";
                    else
                        temp.all = "disable";
                }
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, and it fires for the one being unchecked as well
        /// as the one being checked. Reading both Checked states makes each call store the current
        /// choice.
        /// </summary>
        private void rbNo_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (rbYes.Checked)
                GateWayCommonTmp.myKNXFilterSetting.multicast = "yes";
            else if (rbNo.Checked)
                GateWayCommonTmp.myKNXFilterSetting.multicast = "no";
        }

        /// <summary>
        /// Applies one committed cell value to the detail item stored in the row's hidden clObject
        /// cell. Rows without an item are ignored.
        /// </summary>
        private void dgvGroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            GateWayCommon.KNXLineFilterGroup myTem = (GateWayCommon.KNXLineFilterGroup)dgvGroup[clObject.Index, e.RowIndex].Value;
            if (myTem != null)
            {
                string strValue = dgvGroup[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (e.ColumnIndex == clBlock.Index)
                {
                    if (clBlock.Items.IndexOf(strValue) == 0)
                        myTem.config = "block";
                    else if (clBlock.Items.IndexOf(strValue) == 1)
                        myTem.config = "filter";
                }
                else if (e.ColumnIndex == clAll.Index)
                {
                    // The checkbox value is compared as text, so "True" in any case means the row
                    // covers the whole group.
                    if (strValue.ToLower() == "true")
                    {
                        myTem.type = "all";
                        // Both flags are raised while code writes the range cells, so these writes
                        // do not re-enter this handler or dgvGroup_CellEndEdit. The stored range
                        // is cleared to empty strings.
                        isLoad = true;
                        dgvGroup.isLoading = true;
                        dgvGroup[clRange1.Index, e.RowIndex].Value = "N/A";
                        dgvGroup[clRange2.Index, e.RowIndex].Value = "N/A";
                        dgvGroup[clRange1.Index, e.RowIndex].ReadOnly = true;
                        dgvGroup[clRange2.Index, e.RowIndex].ReadOnly = true;
                        myTem.range.start = "";
                        myTem.range.end = "";
                        dgvGroup.isLoading = false;
                        isLoad = false;
                    }
                    else
                    {
                        myTem.type = "range";
                        isLoad = true;
                        dgvGroup.isLoading = true;
                        // Only empty ends are filled, so a range from before is restored. On the
                        // custom page the default spans 0/0/1 to 31/7/255. On line pages it stays
                        // inside the row's group; a row for group 5 gets 5/0/0 to 5/7/255.
                        if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_SGCustom)
                        {
                            if (myTem.range.start == null || myTem.range.start == "")
                                myTem.range.start = "0/0/1";
                            if (myTem.range.end == null || myTem.range.end == "")
                                myTem.range.end = "31/7/255";
                        }
                        else
                        {
                            if (myTem.range.start == null || myTem.range.start == "")
                                myTem.range.start = dgvGroup[clGroup.Index, e.RowIndex].Value.ToString() + "/0/0";
                            if (myTem.range.end == null || myTem.range.end == "")
                                myTem.range.end = dgvGroup[clGroup.Index, e.RowIndex].Value.ToString() + "/7/255";
                        }
                        dgvGroup[clRange1.Index, e.RowIndex].Value = myTem.range.start;
                        dgvGroup[clRange2.Index, e.RowIndex].Value = myTem.range.end;
                        dgvGroup[clRange1.Index, e.RowIndex].ReadOnly = false;
                        dgvGroup[clRange2.Index, e.RowIndex].ReadOnly = false;
                        dgvGroup.isLoading = false;
                        isLoad = false;
                    }
                }
                else if (e.ColumnIndex == clRange1.Index)
                {
                    // Typed text is stored after CheckGroupAddress. dgvGroup_CellEndEdit then
                    // applies its own part limits and order check.
                    myTem.range.start = CommonFunction.CheckGroupAddress(strValue, false);
                }
                else if (e.ColumnIndex == clRange2.Index)
                {
                    myTem.range.end = CommonFunction.CheckGroupAddress(strValue, false);
                }
            }
        }

        /// <summary>
        /// Sizes the grid to fill the panel from its own position, leaving 12 pixels on the right
        /// and bottom. For example, a 790×239 panel with the grid at (12,12) gives a 766×215 grid.
        /// </summary>
        private void SetdgvGroupSize()
        {
            dgvGroup.Width = pnlGrouTable.Width - dgvGroup.Left - 12;
            dgvGroup.Height = pnlGrouTable.Height - dgvGroup.Top - 12;
        }
        private void pnlGrouTable_SizeChanged(object sender, EventArgs e)
        {
            SetdgvGroupSize();
        }

        private void dgvGroup_LocationChanged(object sender, EventArgs e)
        {
            SetdgvGroupSize();
        }

        /// <summary>
        /// Makes "N/A" range cells read-only and right-aligns the start cell. Odd rows get a grey
        /// background, which gives the striping.
        /// </summary>
        private void dgvGroup_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvGroup[clRange1.Index, e.RowIndex].Value.ToString() == "N/A")
                dgvGroup[clRange1.Index, e.RowIndex].ReadOnly = true;
            if (dgvGroup[clRange2.Index, e.RowIndex].Value.ToString() == "N/A")
                dgvGroup[clRange2.Index, e.RowIndex].ReadOnly = true;
            dgvGroup[clRange1.Index, e.RowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (e.RowIndex % 2 != 0)
            {
                dgvGroup.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Paints the background and content itself and sets Handled, so the grid's default
        /// painting is skipped. Header cells get 2-pixel padding, and the start header is
        /// right-aligned to match its cells. Delete text stays blue even on selected rows.
        /// </summary>
        private void dgvGroup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //先画背景色  
            e.PaintBackground(e.CellBounds, true);
            //区分表头行的处理  
            if (e.RowIndex < 0)
            {
                dgvGroup.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clRange1.Index)
                    dgvGroup.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            {
                if (e.ColumnIndex == clDelete.Index)
                {
                    e.CellStyle.ForeColor = ControlCommonCscont.SelectedColorBlue;
                    e.CellStyle.SelectionForeColor = ControlCommonCscont.SelectedColorBlue;
                }
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// Normalizes an edited range cell once editing ends. After CheckGroupAddress, an address
        /// with at least three "/" parts is rebuilt from IsNumStringMode with limits 0–31, 0–7 and
        /// 0–255. On line pages the first part is replaced by the row's group, so typing "9/3/20"
        /// in the group 4 row yields "4/3/20" when the other parts are in range. A result of
        /// "0/0/0" becomes "0/0/1".
        /// </summary>
        private void dgvGroup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad)
                return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GateWayCommon.KNXLineFilterGroup myTem = (GateWayCommon.KNXLineFilterGroup)dgvGroup[clObject.Index, e.RowIndex].Value;
            if(e.ColumnIndex==clRange1.Index ||e.ColumnIndex== clRange2.Index)
            {
                string strValue = dgvGroup[e.ColumnIndex, e.RowIndex].Value.ToString();
                strValue = CommonFunction.CheckGroupAddress(strValue, false);
                if (strValue.Contains('/'))
                {
                    string[] strTmp = strValue.Split('/');
                    if (strTmp.Length >= 3)
                    {
                        if (CurrentSelectedPage == ControlCommonCscont.PanelPageDefine.PanelPageDefine_SGCustom)
                        {
                            strValue = ControlCommonFunction.IsNumStringMode(strTmp[0], 0, 31) + "/" + ControlCommonFunction.IsNumStringMode(strTmp[1], 0, 7) + "/" + ControlCommonFunction.IsNumStringMode(strTmp[2], 0, 255);
                            if (strValue == "0/0/0")
                                strValue = "0/0/1";
                        }
                        else
                        {
                            //g/1/1
                            strValue = dgvGroup[clGroup.Index, e.RowIndex].Value.ToString() + "/" + ControlCommonFunction.IsNumStringMode(strTmp[1], 0, 7) + "/" + ControlCommonFunction.IsNumStringMode(strTmp[2], 0, 255);
                            if (strValue == "0/0/0")
                                strValue = "0/0/1";
                        }
                        dgvGroup.isLoading = true;
                        isLoad = true;
                        dgvGroup[e.ColumnIndex, e.RowIndex].Value = strValue;
                        if (e.ColumnIndex == clRange1.Index)
                            myTem.range.start = strValue;
                        else if (e.ColumnIndex == clRange2.Index)
                            myTem.range.end = strValue;
                        dgvGroup.isLoading = false;
                        isLoad = false;
                    }
                }
                // Converts both ends to hex text and parses them as integers to compare them. If
                // start ends up above end, the end that was not edited is set equal to the edited
                // one. For example, raising start to 2/0/0 while end is 1/7/255 also sets end to
                // 2/0/0.
                if(myTem.range.start!=null && myTem.range.end != null)
                {
                    int iSta = Convert.ToInt32(CommonFunction.GetKNXGroupAddressAsHex(myTem.range.start), 16);
                    int iEnd = Convert.ToInt32(CommonFunction.GetKNXGroupAddressAsHex(myTem.range.end), 16);
                    if (e.ColumnIndex == clRange1.Index)
                    {
                        if (iSta > iEnd)
                        {
                            isLoad = true;
                            dgvGroup.isLoading = true;
                            myTem.range.end = myTem.range.start;
                            dgvGroup[clRange2.Index, e.RowIndex].Value = myTem.range.end;
                            isLoad = false;
                            dgvGroup.isLoading = false;
                        }
                    }
                    else if (e.ColumnIndex == clRange2.Index)
                    {
                        if (iSta > iEnd)
                        {
                            isLoad = true;
                            dgvGroup.isLoading = true;
                            myTem.range.start= myTem.range.end;
                            dgvGroup[clRange1.Index, e.RowIndex].Value = myTem.range.start;
                            isLoad = false;
                            dgvGroup.isLoading = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a single-address range row (0/0/1 to 0/0/1) to the custom entry for the line
        /// chosen in the line combo. ShowInfo then rebuilds the grid so the row appears with the
        /// next number.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            string strTmp = "custom_main";
            if (cbLine.SelectedIndex == 1)
                strTmp = "custom_subline";
            GateWayCommon.KNXLineFilterStruct temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == strTmp).FirstOrDefault();
            if(temp!=null)
            {
                GateWayCommon.KNXLineFilterGroup tempFilterGroup = new GateWayCommon.KNXLineFilterGroup();
                tempFilterGroup.config = "filter";
                tempFilterGroup.type = "range";
                tempFilterGroup.range.start = "0/0/1";
                tempFilterGroup.range.end = "0/0/1";
                temp.detail.Add(tempFilterGroup);
            }
            ShowInfo();
        }

        /// <summary>
        /// Pins Paste 12 pixels from the right edge. Copy follows 16 pixels to its left through
        /// btnPaste_LocationChanged. For example, at width 790 Paste sits at 678 and Copy at 562.
        /// </summary>
        private void SetbtnPasteLeft()
        {
            btnPaste.Left = this.Width - btnPaste.Width - 12;
        }
        private void SetbtnCopyLeft()
        {
            btnCopy.Left = btnPaste.Left - btnCopy.Width - 16;
        }
        private void UserGateWayKnxDriverFilter_SizeChanged(object sender, EventArgs e)
        {
            SetbtnPasteLeft();
        }
        private void btnPaste_LocationChanged(object sender, EventArgs e)
        {
            SetbtnCopyLeft();
        }

        /// <summary>
        /// Serializes the whole filter setting to JSON and writes it as UTF-8 into a stream placed
        /// on the clipboard, both as serializable data and as audio. btnPaste_Click reads it back
        /// from the audio stream. Failures are only written to debug output.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                System.IO.MemoryStream ImageStream = new System.IO.MemoryStream();
                string strData = Newtonsoft.Json.JsonConvert.SerializeObject(GateWayCommonTmp.myKNXFilterSetting);

                Byte[] Bytearray = System.Text.Encoding.UTF8.GetBytes(strData);
                ImageStream.Write(Bytearray, 0, Bytearray.Length);
                Clipboard.SetData(DataFormats.Serializable, ImageStream);
                Clipboard.SetAudio(ImageStream);
                ImageStream.Dispose();
            }
            catch (System.Exception err)
            {
                System.Diagnostics.Debug.WriteLine(err.ToString());
            }
        }

        /// <summary>
        /// Paste accepts only text that contains "telegram_routing" and deserializes to at least
        /// one entry. It replaces the multicast value and every entry with clones, then ShowInfo
        /// adds missing entries and defaults. Unreadable JSON or clipboard errors are caught and
        /// only logged.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            try
            {
                System.IO.MemoryStream ImageStream = Clipboard.GetAudioStream() as System.IO.MemoryStream;
                // Mono's clipboard hands back the copied stream itself, already closed: read a copy of its bytes.
                if (ImageStream != null)
                    ImageStream = new System.IO.MemoryStream(ImageStream.ToArray());

                if (ImageStream != null)
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(ImageStream, System.Text.Encoding.UTF8);
                    string strData = sr.ReadToEnd();
                    //关闭StreamReader对象
                    sr.Dispose();
                    ImageStream.Dispose();

                    if (strData != null && strData != "" && strData.Contains("telegram_routing"))
                    {
                        GateWayCommon.KNXFilterStruct temp = Newtonsoft.Json.JsonConvert.DeserializeObject<GateWayCommon.KNXFilterStruct>(strData);
                        if (temp != null && temp.telegram_routing != null && temp.telegram_routing.Count > 0)
                        {
                            this.GateWayCommonTmp.myKNXFilterSetting.multicast= temp.multicast;
                            this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Clear();
                            foreach (GateWayCommon.KNXLineFilterStruct tmpData in temp.telegram_routing)
                            {
                                this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Add(tmpData.Clone());
                            }
                            ShowInfo();
                        }
                    }                   
                }
            }
            catch (System.Exception err)
            {
                System.Diagnostics.Debug.WriteLine(err.ToString());
            }
        }
        /// <summary>
        /// Rebuilds through ShowInfo, which reopens the current page. On the custom page that reads
        /// custom_main or custom_subline according to the new index.
        /// </summary>
        private void cbLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            ShowInfo();
        }

        /// <summary>
        /// The Delete column is visible only on the custom page, so the entry is chosen by the line
        /// combo alone.
        /// </summary>
        private void dgvGroup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clDelete.Index)
            {
                GateWayCommon.KNXLineFilterStruct temp=null;
                if (cbLine.SelectedIndex == 0)
                    temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "custom_main").FirstOrDefault();
                else if (cbLine.SelectedIndex == 1)
                    temp = this.GateWayCommonTmp.myKNXFilterSetting.telegram_routing.Where(p => p.direction == "custom_subline").FirstOrDefault();
                if (temp != null)
                {
                    GateWayCommon.KNXLineFilterGroup myTem = (GateWayCommon.KNXLineFilterGroup)dgvGroup[clObject.Index, e.RowIndex].Value;
                    // The entry is removed from the model and, once the click is done, from the
                    // grid: Mono's grid reads the clicked row after this handler. Row numbers shown
                    // in the group column are renumbered only on the next rebuild.
                    temp.detail.Remove(myTem);
                    DataGridViewRow row = dgvGroup.Rows[e.RowIndex];
                    BeginInvoke(new Action(() => dgvGroup.Rows.Remove(row)));
                }
            }
        }
    }
}
