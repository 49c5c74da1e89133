/*
 * Adds the grid rows that show one device's logic conditions or actions. ShowLogicCondition first
 * gathers the device's candidate attributes. It then keeps only the keys allowed for the device's
 * spk and for whether tempObj is a LogicInput or a LogicOutput, and adds one row per kept
 * attribute. The device columns (index, type, bus config, name, zone, delay) are written on one
 * row per device, and later rows get a read-only delay and a hidden, read-only choose box. The
 * caller's counter intTmp numbers devices and is advanced only when at least one row was added.
 */
using CommonUserControl;
using DeviceCommon;
using NeoTabControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        #region 逻辑参数
        /// <param name="intTmp">序号</param>
        /// <param name="sidObject">列表中被选中对象</param>
        private void ShowLogicCondition(ref int intTmp, GateWayCommon.sidObject sidObject, object tempObj)
        {
            //设备编号
            bool firstRow = true;
            // Set when the first row for this device is added; it decides whether i is recorded
            // and whether intTmp is advanced at the end.
            bool isGetIndex = false;
            // Grid index of the row that carries the device columns; each later row of the same
            // device is compared with it to decide whether its delay and choose cells are locked.
            int tempRowCount = -1;
            // Starts at the current row count, so if no row is added the RowCount > i check at the
            // end fails and nothing is rewritten; otherwise it becomes the index of the first row
            // added for this device.
            int i = this.RowCount;
            // Stays true until some attribute row remains visible; if it is still true at the end,
            // the first added row is given the device columns and made visible.
            bool isShowAtrributeDefault = true;

            //收集所有需要显示的属性
            List<UploadProjectInfoToClound.Function> attributes = new List<UploadProjectInfoToClound.Function>();
            // When adding a new logic, every attribute of the device is a candidate; the per-spk
            // key sets below still filter them.
            if (isAddLogicFunction)
            {
                //“添加逻辑”时不过滤
                if (sidObject.attributes != null)
                {
                    sidObject.attributes.ToList().ForEach(t => attributes.Add(t));
                }
            }
            else
            {
                // For these two spk values all attributes are taken as they are, without the
                // CheckSidObjectAttribut step used for other devices.
                if (sidObject.spk == "electrical.water_heater.altevo" ||
                    sidObject.spk == "energy.inverter.altevo")
                {

                    if (sidObject.attributes != null && sidObject.attributes.Count > 0)
                    {
                        foreach (var item in sidObject.attributes)
                        {
                            attributes.Add(item);
                        }
                    }

                }
                else
                {
                    //Top2
                    UploadProjectInfoToClound.sidObject sidTop2 = new UploadProjectInfoToClound.sidObject();
                    sidTop2.attributes = new List<UploadProjectInfoToClound.Function>();
                    bool isTop2 = true;
                    // isTop2 follows whether the project's spkType is set; the same test is passed
                    // to SetInputFunctionDefaulValue when a default entry is built further down.
                    if (GateWayCommonTmp.objects.spkType == null)
                        isTop2 = false;
                    GateWayCommon.CheckSidObjectAttribut(sidObject, isTop2, sidTop2);
                    // If CheckSidObjectAttribut yields nothing, one synthetic on_off string
                    // attribute is built. This happens only when the stored condition list (input)
                    // or status list (output) already holds an on_off entry. Otherwise the list
                    // stays empty and the method adds no rows and leaves intTmp unchanged.
                    if (sidTop2.attributes.Count > 0)
                        sidTop2.attributes.ForEach(t => attributes.Add(t));
                    else
                    {
                        //根据逻辑输入输出类型数组拼控制目标
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            //1.逻辑条件(传感器使用)
                            if ((tempObj as GateWayCommon.LogicInput).condition.Select(p => p.key).Contains("on_off"))
                            {
                                attributes.Add(new UploadProjectInfoToClound.Function() { key = "on_off", data_type = "string" });
                            }
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            //2.相应动作
                            if ((tempObj as GateWayCommon.LogicOutput).status.Select(p => p.key).Contains("on_off"))
                            {
                                attributes.Add(new UploadProjectInfoToClound.Function() { key = "on_off", data_type = "string" });
                            }
                        }
                    }
                    sidTop2 = null;
                }
            }
            //人工迭代每个属性
            if (attributes.Count > 0)
            {
                //选择设备
                foreach (var attr in attributes)
                {
                    // isChooseObject records whether the stored logic already has an entry for
                    // this key; it fills the chosen column and drives hiding. tempInput is that
                    // stored entry and is placed in the row's hidden save column.
                    bool isChooseObject = false;
                    GateWayCommon.InputFunction tempInput = null;
                    if (tempObj is GateWayCommon.LogicInput)
                    {
                        if ((tempObj as GateWayCommon.LogicInput).condition.Select(p => p.key).Contains(attr.key))
                        {
                            // FirstOrDefault takes the first stored entry when the condition list
                            // holds the same key more than once.
                            tempInput = (tempObj as GateWayCommon.LogicInput).condition.Where(p => p.key == attr.key).FirstOrDefault();
                            isChooseObject = true;
                        }
                    }
                    else if (tempObj is GateWayCommon.LogicOutput)
                    {
                        if ((tempObj as GateWayCommon.LogicOutput).status.Select(p => p.key).Contains(attr.key))
                        {
                            tempInput = (tempObj as GateWayCommon.LogicOutput).status.Where(p => p.key == attr.key).FirstOrDefault();
                            isChooseObject = true;
                        }
                    }

                    //照明部分
                    if (sidObject.spk.StartsWith("light"))
                    {
                        // Each spk branch keeps only the keys listed in its CommonHelper input or
                        // output set, picked by the runtime type of tempObj. A continue skips the
                        // attribute with no row added. When tempObj is neither type, the branches
                        // written with else-if apply no filter.
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.LightInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.LightOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "panel.socket" || sidObject.spk == "electrical.socket" ||
                        sidObject.spk == "other.common" || sidObject.spk == "other.switch.altevo" ||
                        sidObject.spk == "other.switch_water.altevo" || sidObject.spk == "other.switch_electric.altevo" ||
                        sidObject.spk == "other.series")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.SocketInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.SocketOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "electrical.breaker")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.BreakerInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.BreakerOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "electrical.breakerP3")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.ThreePhaseBreakerInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.ThreePaaseBreakerOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "hvac.fan")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.FanInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.FanOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk.StartsWith("curtain"))
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.CurtainInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.CurtainOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk.StartsWith("sensor"))
                    {
                        // sensor.renveto_mmw_pose has its own input and output sets and is tested
                        // inside the sensor prefix branch; every other spk starting with sensor
                        // uses SensorInput and SensorOutput.
                        if (sidObject.spk == "sensor.renveto_mmw_pose")
                        {
                            if (tempObj is GateWayCommon.LogicInput)
                            {
                                if (CommonHelper.MMW_Sensor_Input.Contains(attr.key) == false)
                                    continue;
                            }
                            else if (tempObj is GateWayCommon.LogicOutput)
                            {
                                if (CommonHelper.MMW_Sensor_Output.Contains(attr.key) == false)
                                    continue;
                            }
                        }
                        else
                        {
                            if (tempObj is GateWayCommon.LogicInput)
                            {
                                if (CommonHelper.SensorInput.Contains(attr.key) == false)
                                    continue;
                            }
                            else if (tempObj is GateWayCommon.LogicOutput)
                            {
                                if (CommonHelper.SensorOutput.Contains(attr.key) == false)
                                    continue;
                            }
                        }
                    }
                    else if (sidObject.spk.StartsWith("ac") ||
                        sidObject.spk == "hvac.ac" ||
                        sidObject.spk == "acst.ac" ||
                        sidObject.spk == "hvac.ac_panel" ||
                        sidObject.spk == "acst.parent" ||
                        sidObject.spk == "hvac.cac" || sidObject.spk == "acst.ac.altevo"
                        )
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.ACInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            // For these two spk values on_off is never offered as an output, even
                            // if ACOutput lists it; other keys still go through ACOutput.
                            if ((sidObject.spk == "acst.ac" || sidObject.spk == "acst.ac.altevo") && attr.key == "on_off")
                                continue;
                            if (CommonHelper.ACOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk.StartsWith("floorHeat") ||
                        sidObject.spk == "hvac.floorHeat" ||
                        sidObject.spk == "hvac.floorHeat_panel")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.FHInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.FHOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk.StartsWith("music") ||
                        sidObject.spk == "av.music")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.MusicInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.MusicOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk.StartsWith("airFresh") ||
                        sidObject.spk == "hvac.airFresh" || sidObject.spk == "hvac.airFresh.altevo")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.FreshAirInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.FreshAirOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "energy.electric")//电表只有逻辑输入
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.ElectricInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            // A LogicOutput of this device adds no rows at all; the same holds for
                            // panel.key below.
                            continue;
                        }
                    }
                    else if (sidObject.spk == "panel.key")//屏幕按键只有逻辑输入
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.ScreenKeyInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            continue;
                        }
                    }
                    else if (sidObject.spk == "energy.inverter")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.EnergyInverterInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.EnergyInverterOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "ir.tv")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.IrTvInput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.IrTvOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "electrical.tv.hisense")//只过滤输出
                    {
                        // Only outputs are filtered for this spk; a LogicInput passes every
                        // attribute unchanged.
                        if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.HisenseTvOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "security.door")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.SecurityDoorInput.Contains(attr.key) == false)
                                continue;
                        }
                        else
                        {
                            // The plain else skips any tempObj that is not a LogicInput, not only
                            // a LogicOutput.
                            continue;
                        }
                    }
                    else if (sidObject.spk == "energy.inverter.altevo")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.Inverter_Altevo_Input.Contains(attr.key) == false)
                                continue;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else if (sidObject.spk == "electrical.water_heater.altevo")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.WaterHeater_Altevo_Input.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.WaterHeater_Altevo_Output.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else if (sidObject.spk == "electrical.mechanical_arm")
                    {
                        if (tempObj is GateWayCommon.LogicInput)
                        {
                            if (CommonHelper.Mechanical_armIutput.Contains(attr.key) == false)
                                continue;
                        }
                        else if (tempObj is GateWayCommon.LogicOutput)
                        {
                            if (CommonHelper.Mechanical_armOutput.Contains(attr.key) == false)
                                continue;
                        }
                    }
                    else
                    {
                        // Any spk not matched by the chain above shows only its on_off attribute,
                        // for inputs and outputs alike.
                        if (attr.key != "on_off")
                            continue;
                    }


                    // attrKey and strKey start as the raw key and the stored value, and
                    // SetKeyAndValue may replace them for display. The raw key is kept separately
                    // in the last hidden column.
                    string attrKey = attr.key;
                    // With no stored entry for this key, a new entry with comparator = is built so
                    // the row still carries an object to edit and save. It is then passed with the
                    // device and attribute to SetInputFunctionDefaulValue.
                    if (tempInput == null)
                    {
                        tempInput = new GateWayCommon.InputFunction();
                        tempInput.key = attrKey;
                        tempInput.data_type = attr.data_type;
                        tempInput.comparator = "=";
                        CommonFunction.SetInputFunctionDefaulValue(GateWayCommonTmp.objects.spkType != null, ControlTargets.TargetValueEnum.OprateStatus, tempInput, sidObject, attr, false);
                    }

                    // Taken before SetKeyAndValue runs; the comparator is not passed by ref, so
                    // the comparator column always shows tempInput's comparator, while strKey may
                    // be rewritten.
                    string strKey = tempInput.value;
                    string strComparator = tempInput.comparator;

                    // The sid and the stored key and value go in by value; only the two display
                    // strings can change through ref.
                    SetKeyAndValue(sidObject.sid, tempInput.key, tempInput.value, ref attrKey, ref strKey);

                    // These device columns stay empty on every row except the one chosen to carry
                    // them.
                    string indexStr = "";
                    string functionTypeStr = "";
                    string nameStr = "";
                    string zoneStr = "";
                    string delayStr = "";
                    string ebgStr = string.Empty;
                    if (firstRow)
                    {
                        // && binds tighter than ||. When unchosen rows are shown, the device
                        // columns go on the first row; when they are hidden, they go on the first
                        // chosen row. Example with hiding on and attributes a, b, c where only b
                        // is stored: row a is added blank and hidden, and row b gets the device
                        // columns. Row c is locked and hidden.
                        if (isUnShowUnChooseRow && isChooseObject || isUnShowUnChooseRow == false)
                        {
                            if (tempObj is GateWayCommon.LogicOutput)
                            {
                                if ((tempObj as GateWayCommon.LogicOutput).delay != null)
                                    delayStr = (tempObj as GateWayCommon.LogicOutput).delay;
                            }
                            // The index cell shows the caller's device counter, not a grid row
                            // number.
                            indexStr = intTmp.ToString();
                            functionTypeStr = sidObject.FunctionType;
                            nameStr = sidObject.name;
                            zoneStr = sidObject.StrZone(GateWayCommonTmp, ProjectStructTmp);
                            // RowCount is read before the add below, so tempRowCount equals the
                            // index this row is about to get.
                            tempRowCount = this.RowCount;
                            firstRow = false;
                            // GetFunctionBusproConfig is called only for the row that shows the
                            // bus config column.
                            ebgStr = GetFunctionBusproConfig(sidObject);
                        }
                    }
                    // Values map to grid columns by position. The order is the select box, index,
                    // type, bus config, name, zone, delay, chosen flag, key, comparator, value and
                    // an empty cell. Three hidden cells follow, holding the logic object, the
                    // entry to save and the raw attribute key.
                    object[] objRow = {
                        false,
                        indexStr,
                        functionTypeStr,//类型名字
                        ebgStr,
                        nameStr,
                        zoneStr,
                        delayStr,
                        isChooseObject,
                        attrKey,
                        strComparator,
                        strKey,
                        "",
                        tempObj,//隐藏
                        tempInput,//隐藏(保存用)
                        attr.key//隐藏
                    };
                    this.Rows.Add(objRow);
                    // When bytRowStatus is 1, every row of this device gets a light grey
                    // background.
                    if (bytRowStatus == 1)
                        this.Rows[this.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                    // i records the first row added for this device, which the default step after
                    // the loop may fill in.
                    if (isGetIndex == false)
                    {
                        isGetIndex = true;
                        i = this.RowCount - 1;
                    }

                    //多行设备,只读
                    if (firstRow == false && tempRowCount != this.RowCount - 1)
                    {
                        // Rows after the header row get a read-only delay and a read-only, hidden
                        // choose box, so delay and choice are edited on one row per device. Rows
                        // added before the header, which happens only while unchosen rows are
                        // hidden, are not locked but are hidden anyway.
                        this.Rows[this.RowCount - 1].Cells[clDelay.Index].ReadOnly = true;
                        (this.Rows[this.RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                        (this.Rows[this.RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                    }

                    // With hiding on, rows with no stored entry are still added but made
                    // invisible; any row left visible clears isShowAtrributeDefault.
                    if (isUnShowUnChooseRow && isChooseObject == false)
                    {
                        this.Rows[this.RowCount - 1].Visible = false;
                    }
                    else
                    {
                        isShowAtrributeDefault = false;
                    }
                }//遍历处特性结束

                //门磁增加“门磁类型”行
                if (tempObj is GateWayCommon.LogicInput)
                {
                    // For an input whose condition_type is "3", one extra row is added after the
                    // attribute rows. Its chosen flag and value text both follow whether
                    // detect_type is "1".
                    if ((tempObj as GateWayCommon.LogicInput).condition_type != null && (tempObj as GateWayCommon.LogicInput).condition_type == "3")
                    {
                        // Both display texts come from the language list by fixed index;
                        // detect_type "1" selects the second one.
                        string v = CommonUserControl.ControlCommonCscont.myLanguageList[2971].CurrentDisplay;
                        if ((tempObj as GateWayCommon.LogicInput).detect_type != null && (tempObj as GateWayCommon.LogicInput).detect_type == "1")
                            v = CommonUserControl.ControlCommonCscont.myLanguageList[2872].CurrentDisplay;
                        // The device columns are blank and the comparator shows N/A. The hidden
                        // entry is null, and the hidden key is the literal LogicInput.detect_type
                        // rather than an attribute key.
                        object[] objRow = {
                            false, "", "", "", "", "", "",
                            (tempObj as GateWayCommon.LogicInput).detect_type != null && (tempObj as GateWayCommon.LogicInput).detect_type == "1",
                            CommonUserControl.ControlCommonCscont.myLanguageList[2873].CurrentDisplay,//磁类型
                            "N/A",
                            v,
                            "",
                            tempObj, null, "LogicInput.detect_type" };
                        // This row ignores isUnShowUnChooseRow and does not clear
                        // isShowAtrributeDefault, so it stays visible without counting as a shown
                        // attribute row.
                        this.Rows.Add(objRow);
                        if (bytRowStatus == 1)
                            this.Rows[this.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                        if (isGetIndex == false)
                        {
                            isGetIndex = true;
                            i = this.RowCount - 1;
                        }

                        // Unlike attribute rows, the comparator cell is locked here as well as the
                        // delay and choose cells.
                        this.Rows[this.RowCount - 1].Cells[clDelay.Index].ReadOnly = true;
                        this.Rows[this.RowCount - 1].Cells[clParamComparator.Index].ReadOnly = true;
                        (this.Rows[this.RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                        (this.Rows[this.RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                    }
                }

                //遍历设备只显示一次:显示默认特性
                if (isShowAtrributeDefault)
                {
                    // Reached when every added attribute row ended up hidden, or when only the
                    // detect-type row was added, which then is row i. The device columns are
                    // computed the same way as for the header row in the loop.
                    string indexStr = intTmp.ToString();
                    string functionTypeStr = sidObject.FunctionType;
                    string nameStr = sidObject.name;
                    string functionBusproType = "";
                    string delayStr = "";
                    if (tempObj is GateWayCommon.LogicOutput)
                    {
                        if ((tempObj as GateWayCommon.LogicOutput).delay != null)
                            delayStr = (tempObj as GateWayCommon.LogicOutput).delay;
                    }

                    functionBusproType = GetFunctionBusproConfig(sidObject);
                    string zoneStr = sidObject.StrZone(GateWayCommonTmp, ProjectStructTmp);


                    // If no row was added, i still equals the starting RowCount and this is
                    // skipped. Otherwise row i, the first row added, gets the device columns, so a
                    // device whose attribute rows are all hidden still appears as one row.
                    if (this.RowCount > i)
                    {
                        (this.Rows[i].Cells[clDelay.Index]).Value = delayStr;
                        (this.Rows[i].Cells[clIndex.Index]).Value = indexStr;
                        (this.Rows[i].Cells[clFunctionType.Index]).Value = functionTypeStr;
                        (this.Rows[i].Cells[clRemark.Index]).Value = nameStr;
                        (this.Rows[i].Cells[clOtherMassage.Index]).Value = functionBusproType;
                        (this.Rows[i].Cells[clZone.Index]).Value = zoneStr;
                        // Only this row is forced visible; the device's other hidden rows stay
                        // hidden. After this, intTmp is advanced once if any row was added,
                        // whether visible or not.
                        this.Rows[i].Visible = true;
                    }
                }

                //设备编号
                if (isGetIndex)
                    intTmp++;
            }//attributes获取结束
        }
        #endregion
    }
}
