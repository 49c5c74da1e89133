/*
 * Fills a grid with one row per logic input or output so the parameters of a gateway logic can be
 * viewed and edited. ShowLogicParamInfo is the entry point. It takes either a List<LogicInput> or
 * a List<LogicOutput> and looks up each item's sid in the device, scene and logic lists held by
 * GateWayCommonTmp. Depending on the match it either builds the row itself or hands it to
 * ShowLogicCondition, ShowLogicSenceOutput or ShowLogicEvent. Each row keeps the source item and
 * its InputFunction in its own cells, and several branches create or rewrite those InputFunction
 * objects in place, so loading also changes the list that was passed in.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static LinkGateWay.GateWayCommon;
using control = CommonUserControl.ControlCommonCscont;

namespace LinkGateWay
{
    [ToolboxItem(false)]
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        public ProjectStruct ProjectStructTmp { get; set; }   // 当前工程信息
        /// <summary>
        /// Its SidLists, SceneLists and LogicResponse collections decide which kind of row each
        /// non-time input or output becomes, so it must be set before ShowLogicParamInfo runs.
        /// </summary>
        public GateWayCommon GateWayCommonTmp { get; set; }   // 当前网关信息
        LogicObject CurrentLogicObj;//当前逻辑信息
        ColorDialog colorDialog1;//颜色选择器

        /// <summary>
        /// Every object array given to Rows.Add in ShowLogicParamInfo holds fifteen values placed
        /// by column position. Adding, removing or reordering a column means updating each of those
        /// arrays.
        /// </summary>
        public CustomCheckBoxColumn clChoose;
        public DataGridViewTextBoxColumn clIndex;
        private DataGridViewTextBoxColumn clFunctionType;
        private DataGridViewTextBoxColumn clOtherMassage;
        public DataGridViewTextBoxColumn clRemark;
        public DataGridViewTextBoxColumn clZone;
        public DataGridViewTextBoxColumn clDelay;
        public CustomCheckBoxColumn clStatusEnable;
        public DataGridViewTextBoxColumn clParamKey;
        public CustomComboBoxDatagridvieColumn clParamComparator;
        public CustomComboBoxDatagridvieColumn clParamValue;
        public CustomComboBoxDatagridvieColumn clParamValueForTimeRange;
        public DataGridViewTextBoxColumn clInputObject;
        private DataGridViewTextBoxColumn clParamObj;
        private DataGridViewTextBoxColumn clKey;
        private IContainer components = null;

        /// <summary>
        /// Leaves the project and gateway null and the comparator list as InitializeComponent set
        /// it. ShowLogicParamInfo on an instance built this way would dereference a null
        /// GateWayCommonTmp for any non-time row.
        /// </summary>
        public UserLogicParamControl()
        {
            InitializeComponent();
        }
        public UserLogicParamControl(ProjectStruct projec, GateWayCommon gateway, bool isaddtarget = false)
        {
            ProjectStructTmp = projec;
            GateWayCommonTmp = gateway;
            // isaddtarget is only stored here; nothing in this code reads isAddLogicFunction
            // afterwards.
            isAddLogicFunction = isaddtarget;
            InitializeComponent();
            // Runs after InitializeComponent because that call creates the column. The designer's
            // items are replaced with the five comparison operators offered in the comparator
            // drop-down.
            clParamComparator.Items.Clear();
            clParamComparator.Items.Add(">");
            clParamComparator.Items.Add(">=");
            clParamComparator.Items.Add("=");
            clParamComparator.Items.Add("<");
            clParamComparator.Items.Add("<=");
            isUnMultiSys = true;
        }
        public bool isLoadingParam { get; set; }//正在加载数据，此时不响应值改变事件
        bool isSecurity { get; set; }   //判断选择后是否为安防

        bool isSelectedMinOrSecond= false;

        bool _isSelectAll = false;
        /// <summary>
        /// Setting it writes the new value into the choose cell of every row currently in the grid;
        /// rows added later are not touched.
        /// </summary>
        bool isSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                _isSelectAll = value;
                if (this == null) return;
                for (int i = 0; i < RowCount; i++)
                {
                    Rows[i].Cells[clChoose.Index].Value = _isSelectAll;
                }
            }
        }
        public bool isUnShowUnChooseRow { get; set; }  //是否不显示未选择行

       
        

        #region 1.基础功能
        /// <summary>
        /// Set only from the constructor's isaddtarget argument.
        /// </summary>
        bool isAddLogicFunction = false;


        /// <summary>
        /// Row shading flag: rows built while it is 1 get a light grey background. It flips once at
        /// the end of each loop pass, so an item skipped with continue does not flip it, while a
        /// scene input whose sid is not found flips it without adding a row.
        /// </summary>
        byte bytRowStatus = 0;
        /// <summary>
        /// Rebuilds the grid from scratch. A null list, or one that is neither input nor output
        /// list, leaves the grid empty. Inputs are split by condition_type: "1" or "2" for time,
        /// "9" for triggers, "10" for scenes, and anything else is resolved by sid.
        /// </summary>
        public void ShowLogicParamInfo(object list, LogicObject logicobj)
        {
            CurrentLogicObj = logicobj;
            Rows.Clear();
            // Hidden at the start of every load; this method only fills the cells of this column
            // and never shows it.
            clParamValueForTimeRange.Visible = false;
            // Shading restarts on every load with an unshaded first item.
            bytRowStatus = 0;
            isLoadingParam = true;
            if (list != null)
            {
                if (list is List<LogicInput>)
                {
                    // Display numbering starts at 1. ShowLogicCondition and ShowLogicSenceOutput
                    // receive it by ref and advance it themselves. Branches that call
                    // ShowLogicEvent or build rows inline increment it afterwards.
                    int Index = 1;
                    foreach (LogicInput lins in (list as List<LogicInput>))
                    {
                        if (lins == null) continue;
                        LogicInput temp = lins;
                        if (temp.condition_type == "1" || temp.condition_type == "2")//时间点或时间区间
                        {
                            string strKey = "";
                            string ConditionType = control.myLanguageList[1027].CurrentDisplay;//时间点
                            if (temp.condition_type == "2") ConditionType = control.myLanguageList[1028].CurrentDisplay;//   时间区间
                            string strvalueStart = "";
                            string strvalueEnd = "";

                            //没有条件时主动创建默认的时间条件
                            if (temp.condition.Count <= 0)
                            {
                                // Writes a default of "0:0" with "=" into the input's own
                                // condition list, so the caller's data gains this entry just by
                                // being displayed. The key follows the type: timesection for "2",
                                // timepoint otherwise.
                                InputFunction inputfunc = new InputFunction();
                                inputfunc.data_type = "string";
                                inputfunc.value = "0:0";
                                inputfunc.comparator = "=";
                                if (temp.condition_type == "2") inputfunc.key = "timesection";
                                else inputfunc.key = "timepoint";
                                temp.condition.Add(inputfunc);
                            }
                            // Always true after the block above; only the first condition is
                            // shown, and any further conditions are ignored.
                            if (temp.condition.Count > 0)
                            {
                                InputFunction inputfunc = temp.condition[0];
                                strvalueStart = inputfunc.value;
                                strKey = inputfunc.key;
                                // The key overrides the label chosen from condition_type. For
                                // example, a type "1" input whose key is after_sunrise gets the
                                // after-sunset-or-sunrise label for that key instead of the time
                                // point label.
                                if (strKey != "")
                                {
                                    if (strKey == "before_sunrise") ConditionType = control.myLanguageList[732].CurrentDisplay;//日出之前
                                    else if (strKey == "after_sunrise") ConditionType = control.myLanguageList[733].CurrentDisplay;//日出之后
                                    else if (strKey == "before_sunset") ConditionType = control.myLanguageList[735].CurrentDisplay;//日落之前
                                    else if (strKey == "after_sunset") ConditionType = control.myLanguageList[736].CurrentDisplay;//日落之后
                                    else if (strKey == "timepoint") ConditionType = control.myLanguageList[1027].CurrentDisplay;//时间点
                                    else if (strKey == "timesection")
                                    {
                                        ConditionType = control.myLanguageList[1028].CurrentDisplay;//   时间区间
                                        // For "08:00-10:00" the start becomes "08:00" and the end
                                        // "10:00". A value without "-" stays whole as the start
                                        // with an empty end, and pieces after a second "-" are
                                        // dropped.
                                        if (inputfunc.value != null && inputfunc.value.Contains("-"))
                                        {
                                            strvalueStart = inputfunc.value.Split('-')[0];
                                            strvalueEnd = inputfunc.value.Split('-')[1];
                                        }
                                    }
                                }

                                // Time rows start checked in the choose column and with status
                                // enable set, use "N/A" as comparator, and carry the input, its
                                // condition and the key in the last three slots.
                                object[] obj = new object[] { true, Index.ToString(), control.myLanguageList[1104].CurrentDisplay, ConditionType, "", "", "", true, ConditionType, "N/A", strvalueStart, strvalueEnd, lins, inputfunc, strKey };
                                Rows.Add(obj);
                                // Called after Rows.Add because it is given the index of the row
                                // just added.
                                SysTimeHint(inputfunc, RowCount - 1);
                                (this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index] as CommonUserControl.CustomCheckBoxCell).isShowDisable = true;
                                this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index].ReadOnly = true;
                                // Sun-relative keys put a fixed localized text in the end-time
                                // cell instead of a time.
                                if (strKey == "before_sunrise" || strKey == "after_sunrise" || strKey == "before_sunset" || strKey == "after_sunset")//主动创建时该如果是字符，则设为正常时间
                                {
                                    (Rows[RowCount - 1].Cells[clParamValueForTimeRange.Index] as CustomComboBoxDatagridvieCell).Value = control.myLanguageList[2243].CurrentDisplay;
                                }
                                if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                Index++;
                            }
                        }
                        else if (temp.condition_type == "9") //触发器逻辑信息
                        {
                            // A trigger belonging to a device whose spk is sensor.renveto_mmw_pose
                            // is shown through ShowLogicEvent rather than as a plain row.
                            if (GateWayCommonTmp.SidLists.objects.Where(p => p.spk == "sensor.renveto_mmw_pose" && p.sid == temp.sid).Count() > 0)
                            {
                                // When the same sid also has a non-trigger input in the list, that
                                // input's branch shows this trigger after its own rows. The
                                // trigger is therefore skipped here, and the skip bypasses both
                                // Index++ and the shading flip.
                                if ((list as List<LogicInput>).Where(p => p.sid == temp.sid && p.condition_type != "9").Count() > 0) continue;
                                // Index is passed by value, which is why Index++ follows the
                                // if/else.
                                ShowLogicEvent(false, temp, Index, false, 0, false, false, true);
                            }
                            else
                            {
                                // Triggers on any other sid get a read-only placeholder row with
                                // "N/A" comparator and value, reusing the first stored condition
                                // if there is one.
                                InputFunction inputfunc = new InputFunction();
                                if (temp.condition.Count > 0)
                                {
                                    inputfunc = temp.condition[0];
                                }
                                object[] obj = new object[] { false, Index.ToString(), control.myLanguageList[2250].CurrentDisplay, "", "", "", "", false, "", "N/A", "N/A", "", lins, inputfunc, "" };
                                Rows.Add(obj);
                                (this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index] as CommonUserControl.CustomCheckBoxCell).isShowDisable = true;
                                this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index].ReadOnly = true;
                                this.Rows[this.RowCount - 1].Cells[clParamValue.Index].ReadOnly = true;
                                if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                            }
                            Index++;
                        }
                        else if (temp.condition_type == "10") //情景输入
                        {
                            // A scene input whose sid is not in SceneLists adds no row and leaves
                            // Index unchanged.
                            if (GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == temp.sid).Count() > 0)
                            {
                                GateWayCommon.sceneObj so = GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                                ShowLogicSenceOutput(ref Index, so, lins);
                            }
                        }
                        else
                        {
                            if (GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).Count() > 0)
                            {
                                sidObject so = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                                // Device conditions are drawn by ShowLogicCondition, which
                                // advances Index itself. The spk checks below then append an extra
                                // row for two device kinds.
                                ShowLogicCondition(ref Index, so, lins);
                                if(so.spk== "sensor.renveto_mmw_pose")
                                {
                                    // Pairs a condition on this device with its type "9" trigger
                                    // from the same list, so both show together even when the
                                    // trigger comes first in the list.
                                    if ((list as List<LogicInput>).Where(p => p.condition_type == "9" && p.sid == temp.sid).Count() > 0)
                                    {
                                        LogicInput trrigerClass = (list as List<LogicInput>).Where(p => p.condition_type == "9" && p.sid == temp.sid).FirstOrDefault();
                                        ShowLogicEvent(true, trrigerClass, Index, false, 0, false, false, true);
                                    }
                                    else
                                    {
                                        // When no stored trigger exists, a default one is built
                                        // for display. This method does not add it to list.
                                        LogicInput trrigerClass = new LogicInput();
                                        trrigerClass.sid = temp.sid;
                                        trrigerClass.condition_type = "9";
                                        trrigerClass.identifier = "target_status_list_event";
                                        // Default trigger condition: postures.target_status
                                        // compared with "=" to "4", under identifier
                                        // target_status_list_event.
                                        trrigerClass.condition.Add(new InputFunction() { key = "postures.target_status", comparator = "=", value = "4" });
                                        ShowLogicEvent(true, trrigerClass, Index, false, 0, false, false, true);
                                    }
                                }
                                else if(so.spk== "sensor.pir_hold")
                                {
                                    string strDelayValue = "";
                                    // A null hold_time is shown as an empty value.
                                    if (temp.hold_time != null) strDelayValue = temp.hold_time;
                                    // The hold time goes in the value slot next to a localized key
                                    // label. This row carries no InputFunction and no index
                                    // number, and Index is not advanced for it.
                                    object[] obj = new object[] { false, "","", "", "", "", "", true, control.myLanguageList[2528].CurrentDisplay,"N/A", strDelayValue,"",lins, null,"sensor.pir_hold" };
                                    Rows.Add(obj);
                                    (Rows[RowCount - 1].Cells[clParamComparator.Index] as CommonUserControl.CustomComboBoxDatagridvieCell).isDropDown = false;
                                    Rows[RowCount - 1].Cells[clDelay.Index].ReadOnly = true;
                                    (Rows[RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                                    (Rows[RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                    (Rows[RowCount - 1].Cells[clStatusEnable.Index] as CustomCheckBoxCell).ReadOnly = true;
                                    (Rows[RowCount - 1].Cells[clStatusEnable.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                }                                
                            }
                            else if (GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == temp.sid).Count() > 0)
                            {
                                // The input refers to another logic, and the row's value is that
                                // logic's true/false state, shown under the logic's name.
                                LogicObject lo = GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                                string strValue = CommonUserControl.ControlCommonCscont.strTrue;
                                string strComparator = "=";
                                string strNameRow = control.myLanguageList[680].CurrentDisplay;
                                bool isEditRemarkItem = false;
                                InputFunction curInputFunc = null;
                                if (temp.condition.Count > 0)         //是否从存储的参数中读取
                                {
                                    // A stored condition marks the row as edited, and that flag
                                    // fills the status-enable slot of the row.
                                    isEditRemarkItem = true;
                                    curInputFunc = temp.condition[0];
                                    strValue = curInputFunc.value;
                                    strComparator = curInputFunc.comparator;
                                    // Receives the label and display value by ref and may replace
                                    // either, based on the logic sid and the stored key and value.
                                    SetKeyAndValue(lo.sid, curInputFunc.key, curInputFunc.value, ref strNameRow, ref strValue);
                                }
                                else
                                {
                                    // With no stored condition, a default sid/logic/"="/"true"
                                    // condition is appended to the input itself, so the caller's
                                    // list changes.
                                    curInputFunc = new InputFunction();
                                    curInputFunc.data_type = "sid";
                                    curInputFunc.key = "logic";
                                    curInputFunc.value = "true";
                                    curInputFunc.comparator = "=";
                                    temp.condition.Add(curInputFunc);
                                }
                                //防止有问题的数据进来
                                if (curInputFunc.key != "logic") curInputFunc.key = "logic";
                                if (curInputFunc.comparator != "=") curInputFunc.comparator = "=";
                                if (curInputFunc.data_type != "sid") curInputFunc.data_type = "sid";
                                // Any value other than "true" or "false", null included, becomes
                                // "true". strValue was read before this step, so the row shows the
                                // stored value rather than the corrected one.
                                if (curInputFunc.value != "false" && curInputFunc.value != "true") curInputFunc.value = "true";

                                //显示通道项
                                object[] obj = new object[] { false, Index.ToString(), control.myLanguageList[326].CurrentDisplay, "", lo.name, "", "", isEditRemarkItem, strNameRow, strComparator, strValue, "", lins, curInputFunc, "logic" };
                                Rows.Add(obj);
                                (this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index] as CommonUserControl.CustomCheckBoxCell).isShowDisable = true;
                                this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index].ReadOnly = true;
                                if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                Index++;
                            }
                            else
                            {
                                // Sids found in no gateway list become a read-only placeholder
                                // row, reusing the first stored condition when there is one.
                                InputFunction inputfunc = new InputFunction();
                                if (temp.condition.Count > 0)
                                {
                                    inputfunc = temp.condition[0];
                                }
                                //加载未定义的传感器
                                object[] obj = new object[] { false, Index.ToString(), control.myLanguageList[2250].CurrentDisplay, "", "", "", "", false, "", "N/A", "N/A", "", lins, inputfunc, "" };
                                Rows.Add(obj);
                                (this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index] as CommonUserControl.CustomCheckBoxCell).isShowDisable = true;
                                this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index].ReadOnly = true;
                                this.Rows[this.RowCount - 1].Cells[clParamValue.Index].ReadOnly = true;
                                if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                Index++;
                            }
                        }
                        // Flips after every item that reaches this point, whether or not that item
                        // added a row.
                        if (bytRowStatus == 0) bytRowStatus = 1;
                        else bytRowStatus = 0;
                    }
                }
                else if (list is List<LogicOutput>)
                {
                    int Index = 1;
                    foreach (LogicOutput output in (list as List<LogicOutput>))
                    {
                        if (output == null) continue;
                        // The drag-over flag of each non-null output is reset as it is loaded.
                        output.isDragOver = false;
                        LogicOutput temp = output;
                        // Lookup order is device, then scene, then logic. A sid present in more
                        // than one list is shown by the first match only.
                        if (GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).Count() > 0)
                        {
                            sidObject so = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                            ShowLogicCondition(ref Index, so, output);
                        }
                        else if (GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == temp.sid).Count() > 0)//设备不包含显示情景
                        {
                            GateWayCommon.sceneObj so = GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                            ShowLogicSenceOutput(ref Index, so, output);
                        }
                        else if (GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == temp.sid).Count() > 0)//设备不包含但逻辑包含显示逻辑
                        {
                            LogicObject lo = GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                            string strValue = CommonUserControl.ControlCommonCscont.strTrue;
                            string strComparator = "=";
                            string strNameRow = control.myLanguageList[680].CurrentDisplay;
                            bool isEditRemarkItem = false;
                            string strdelay = "";
                            InputFunction curInputFunc = null;
                            // Only the first stored status entry is used.
                            if (temp.status.Count > 0)         //是否从存储的参数中读取
                            {
                                isEditRemarkItem = true;
                                curInputFunc = temp.status[0];
                                strValue = curInputFunc.value;
                                strComparator = curInputFunc.comparator;
                                SetKeyAndValue(lo.sid, curInputFunc.key, curInputFunc.value, ref strNameRow, ref strValue);
                            }
                            else
                            {
                                // Unlike the logic-input branch, this default is not added to
                                // temp.status, so the output object is left without a status entry
                                // by this method.
                                curInputFunc = new InputFunction();
                                curInputFunc.data_type = "string";
                                curInputFunc.key = "enable";
                                curInputFunc.value = "true";
                                curInputFunc.comparator = "=";
                            }
                            // A null delay is shown as an empty delay cell.
                            if (temp.delay != null) strdelay = temp.delay;

                            //防止有问题的数据进来
                            if (curInputFunc.key != "enable") curInputFunc.key = "enable";
                            if (curInputFunc.comparator != "=") curInputFunc.comparator = "=";
                            if (curInputFunc.data_type != "string") curInputFunc.data_type = "string";
                            // Values other than "true" or "false" become "true" after strValue has
                            // already been taken, as in the input branch. The key is forced to
                            // "enable" and the data type to "string".
                            if (curInputFunc.value != "false" && curInputFunc.value != "true") curInputFunc.value = "true";
                            //显示通道项
                            object[] obj = new object[] { false, Index.ToString(), control.myLanguageList[326].CurrentDisplay, "", lo.name, "", strdelay, isEditRemarkItem, strNameRow, strComparator, strValue, "",output , curInputFunc, "enable" };
                            Rows.Add(obj);
                            if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                            Index++;
                        }
                        else
                        {
                            // Outputs whose sid matches no list still show their delay, with
                            // read-only status and value cells.
                            string strdelay = "";
                            InputFunction curInputFunc = new InputFunction();
                            if (temp.status.Count > 0)         //是否从存储的参数中读取
                            {
                                curInputFunc = temp.status[0];
                            }
                            if (temp.delay != null) strdelay = temp.delay;
                            object[] obj = new object[] { false, Index.ToString(), control.myLanguageList[2250].CurrentDisplay, "", "", "", strdelay, false, "", "N/A", "N/A", "",  output, curInputFunc, "" };
                            Rows.Add(obj);
                            this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index].ReadOnly = true;
                            this.Rows[this.RowCount - 1].Cells[clParamValue.Index].ReadOnly = true;
                            if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                            Index++;
                        }
                        // Same per-item shading flip as for inputs; a null output skips it through
                        // continue.
                        if (bytRowStatus == 0) bytRowStatus = 1;
                        else bytRowStatus = 0;
                    }
                }
            }
            // Cleared once both list branches are done, including when list was null or of another
            // type.
            isLoadingParam = false;
        }
        #endregion
    }
}
