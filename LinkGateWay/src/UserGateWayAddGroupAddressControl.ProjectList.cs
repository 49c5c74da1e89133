/*
 * Edits the KNX group-address grid (dgvProjectList) for one gateway object, and applies a zone
 * picked in a zone dialog to the current sid object, scene object or plain selection. Zone choices
 * update the shared GateWayCommonTmp home-bind list or the scene's uid list, then show the zone
 * name in lbZoneValue and in the matching row of DgvTmp. Grid edits flow from the cell text into
 * the GateWayCommon.Addr_listNew stored in the row's clObject cell, and type changes also
 * reconfigure the row's GroupAddressParam overlay panel. The isLoad flag is shared between the
 * handlers: while it is true, CellValueChanged ignores the values CellEndEdit writes back.
 * SetControlTop keeps the overlay panels aligned after type changes and scrolling.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using System.Collections.Generic;
using CommonUserControl;
using System.Linq;
using DeviceCommon;
using System.Diagnostics;
using myCustonForm;
using System.Media;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Resources;
using Microsoft.Win32;
using QRCoder;
using IPAddressControlLib;
using NeoTabControlLibrary;
using System.Data;
using System.Timers;
using System.ComponentModel;
using System.Device.Location;
using System.Net.NetworkInformation;

namespace LinkGateWay
{
    public partial class UserGateWayAddGroupAddressControl : CustomUserControl
    {
        /// <summary>
        /// Applies the zone chosen in the dialog to sidObjectTmp if it is set, otherwise to
        /// sceneObjTmp, otherwise it only records CurrentGuid. Guid.Empty means "no zone": the
        /// binding is removed and the text of language entry 1447 is shown instead of a zone name.
        /// </summary>
        private void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            // Sid path: zones for a sid live in GateWayCommonTmp.myHomeBindList, where each
            // HomeBind is a room uid with a list of sid entries (functions).
            if (sidObjectTmp != null)
            {
                // Clearing only removes the sid from the first HomeBind that lists it; any later
                // HomeBind that also lists the sid is left as it is.
                if (roomGuid == Guid.Empty)
                {
                    //修改之前
                    GateWayCommon.HomeBind myHomeBind = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Where(f => f != null).Select(f => f.sid).Contains(sidObjectTmp.sid)).FirstOrDefault();
                    // The break after Remove is required, because removing from the list while the
                    // foreach enumerator is still live would throw InvalidOperationException on
                    // the next MoveNext.
                    if (myHomeBind != null)
                    {
                        foreach (var p in myHomeBind.functions)
                        {
                            if (p.sid == sidObjectTmp.sid)
                            {
                                myHomeBind.functions.Remove(p);
                                break;
                            }
                        }
                    }
                    lbZoneValue.Text = ControlCommonCscont.myLanguageList[1447].CurrentDisplay;

                    // Finds the DgvTmp row whose object cell equals the edited sid object and
                    // writes the same text into its zone cell, so the list and the label agree.
                    for (int i = 0; i < DgvTmp.RowCount; i++)
                    {
                        GateWayCommon.sidObject dtTemp = (GateWayCommon.sidObject)DgvTmp.Rows[i].Cells[ObjectIndex].Value;
                        if (dtTemp.Equals(sidObjectTmp))
                        {
                            DgvTmp.Rows[i].Cells[ZoneIndex].Value = ControlCommonCscont.myLanguageList[1447].CurrentDisplay;
                            break;
                        }
                    }
                }
                else
                {
                    //修改之前
                    List<GateWayCommon.HomeBind> myMoveItems = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Where(f => f != null).Select(f => f.sid).Contains(sidObjectTmp.sid)).ToList();
                    // Before binding to the new room, the sid is removed from every HomeBind that
                    // holds it, so afterwards it belongs to exactly one room.
                    foreach (var item in myMoveItems)
                    {
                        List<GateWayCommon.SidS> myCommonSidSs = item.functions.Where(f => f.sid == sidObjectTmp.sid).ToList();
                        // The loop walks backwards so RemoveAt does not shift entries that have
                        // not been visited yet. Every entry whose sid equals the edited sid is
                        // removed, including duplicates.
                        for (int i = item.functions.Count - 1; i >= 0; i--)
                        {
                            if (myCommonSidSs.Where(s => s.sid == item.functions[i].sid).Count() > 0)
                            {
                                item.functions.RemoveAt(i);
                            }
                        }
                    }
                    //修改之后
                    GateWayCommon.HomeBind myHomeBind = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.uid == roomGuid.ToString()).FirstOrDefault();
                    // Reuses the HomeBind whose uid is the room guid's string form if one exists;
                    // otherwise it creates a new HomeBind with that uid and appends it to the
                    // list.
                    if (myHomeBind != null)
                    {
                        GateWayCommon.SidS mySidS = new GateWayCommon.SidS();
                        mySidS.sid = sidObjectTmp.sid;
                        myHomeBind.functions.Add(mySidS);
                    }
                    else
                    {
                        GateWayCommon.HomeBind temp = new GateWayCommon.HomeBind();
                        temp.uid = roomGuid.ToString();
                        GateWayCommon.SidS mySidS = new GateWayCommon.SidS();
                        mySidS.sid = sidObjectTmp.sid;
                        temp.functions.Add(mySidS);
                        GateWayCommonTmp.myHomeBindList.objects.Add(temp);
                    }
                    // The label gets the full zone name of the building entry with this guid. If
                    // no entry matches, the label keeps its previous text, and that old text is
                    // also copied into the grid row below.
                    var myBuilding = ProjectStructTmp.myBuildingList.Where(p => p.BuildingGuid == roomGuid).FirstOrDefault();
                    if (myBuilding != null) lbZoneValue.Text = BuildingStruct.GetZoneAllName(myBuilding, ProjectStructTmp);

                    // Copies the label text into the zone cell of the matching DgvTmp row; only
                    // the first equal row is updated.
                    for (int i = 0; i < DgvTmp.RowCount; i++)
                    {
                        GateWayCommon.sidObject dtTemp = (GateWayCommon.sidObject)DgvTmp.Rows[i].Cells[ObjectIndex].Value;
                        if (dtTemp.Equals(sidObjectTmp))
                        {
                            DgvTmp.Rows[i].Cells[ZoneIndex].Value = lbZoneValue.Text;
                            break;
                        }
                    }
                }

                //将functions数量为0的HomeBind对象从列表中删除
                List<GateWayCommon.HomeBind> myNeedToDeleteHomeBindList = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Count <= 0).ToList();
                // Runs after either sid branch and deletes every HomeBind left with no functions,
                // so emptied rooms are not kept. Iterating backwards keeps RemoveAt indexes valid.
                if (myNeedToDeleteHomeBindList != null && myNeedToDeleteHomeBindList.Count > 0)
                {
                    for (int i = GateWayCommonTmp.myHomeBindList.objects.Count - 1; i >= 0; i--)
                    {
                        if (myNeedToDeleteHomeBindList.Contains(GateWayCommonTmp.myHomeBindList.objects[i]))
                        {
                            GateWayCommonTmp.myHomeBindList.objects.RemoveAt(i);
                        }
                    }
                }
            }
            else if (sceneObjTmp != null)
            {
                // Scene path: a scene's zone is its uids list, which is cleared here and, for a
                // real guid, holds exactly that one room uid afterwards.
                if (roomGuid == Guid.Empty)
                {
                    //修改之前
                    sceneObjTmp.uids.Clear();
                    lbZoneValue.Text = ControlCommonCscont.myLanguageList[1447].CurrentDisplay;

                    for (int i = 0; i < DgvTmp.RowCount; i++)
                    {
                        GateWayCommon.sceneObj dtTemp = (GateWayCommon.sceneObj)DgvTmp.Rows[i].Cells[ObjectIndex].Value;
                        if (dtTemp.Equals(sceneObjTmp))
                        {
                            DgvTmp.Rows[i].Cells[ZoneIndex].Value = ControlCommonCscont.myLanguageList[1447].CurrentDisplay;
                            break;
                        }
                    }
                }
                else
                {
                    //修改之前
                    sceneObjTmp.uids.Clear();
                    sceneObjTmp.uids.Add(roomGuid.ToString());
                    // strZone turns the scene's uid list into display text, using ProjectStructTmp
                    // to resolve the uid.
                    lbZoneValue.Text = sceneObjTmp.strZone(ProjectStructTmp);

                    for (int i = 0; i < DgvTmp.RowCount; i++)
                    {
                        GateWayCommon.sceneObj dtTemp = (GateWayCommon.sceneObj)DgvTmp.Rows[i].Cells[ObjectIndex].Value;
                        if (dtTemp.Equals(sceneObjTmp))
                        {
                            DgvTmp.Rows[i].Cells[ZoneIndex].Value = dtTemp.strZone(ProjectStructTmp);
                            break;
                        }
                    }
                }
            }
            else
            {
                //修改之后
                CurrentGuid = roomGuid;
                // With no sid or scene object, only CurrentGuid and the label change, and DgvTmp
                // is not touched.
                if (roomGuid == Guid.Empty)
                {
                    //修改之前
                    lbZoneValue.Text = ControlCommonCscont.myLanguageList[1447].CurrentDisplay;
                }
                else
                {
                    //修改之后
                    var myBuilding = ProjectStructTmp.myBuildingList.Where(p => p.BuildingGuid == roomGuid).FirstOrDefault();
                    // If the guid matches no building, the label keeps its old text while
                    // CurrentGuid already holds the new guid.
                    if (myBuilding != null)
                        lbZoneValue.Text = BuildingStruct.GetZoneAllName(myBuilding, ProjectStructTmp);
                }
            }
        }
        /// <summary>
        /// Custom painting: only the background (including the selection background) and the
        /// content are drawn, and Handled = true stops the grid's default painting for the cell.
        /// </summary>
        private void dgvProjectList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            // Header cells (RowIndex -1) get their left padding set just before PaintContent draws
            // them: 4 pixels for the two address columns and 6 pixels for every other column.
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex == clGroupAddress.Index || e.ColumnIndex == clStatusAddress.Index)
                    dgvProjectList.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(4, 0, 0, 0);
                else
                    dgvProjectList.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(6, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
        /// <summary>
        /// When rows are added, any address or type cell whose value is "N/A" becomes read-only.
        /// Each of these cells is expected to hold a value, because ToString is called on it
        /// directly.
        /// </summary>
        private void dgvProjectList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            dgvProjectList[clGroupAddress.Index, e.RowIndex].ReadOnly = dgvProjectList[clGroupAddress.Index, e.RowIndex].Value.ToString() == "N/A";
            dgvProjectList[clStatusAddress.Index, e.RowIndex].ReadOnly = dgvProjectList[clStatusAddress.Index, e.RowIndex].Value.ToString() == "N/A";
            dgvProjectList[clType.Index, e.RowIndex].ReadOnly = dgvProjectList[clType.Index, e.RowIndex].Value.ToString() == "N/A";
            (dgvProjectList[clType.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = !dgvProjectList[clType.Index, e.RowIndex].ReadOnly;
        }
        /// <summary>
        /// Fills the two address cells of a row from the object's formatted write and read
        /// addresses. For value-only points (room_temp, electricity, power, humidity, co2, tvoc,
        /// pm25) it clears the object's write list and shows "N/A". For set_temp_step it clears the
        /// read list. The object is changed as well as the grid.
        /// </summary>
        private void ShowSinglGroupAddress(GateWayCommon.Addr_listNew temp, int RowIndex)
        {
            string strGroupAddr = temp.strKNXFomatWriteGroupAddr;//写组地址，在亮度上也为顺序、逆序
            string strAckGroupAddr = temp.strKNXFomatReadGroupAddr;
            if (temp.name == "room_temp" || temp.name == "day_electricity" || temp.name == "month_electricity" || temp.name == "total_electricity" || temp.name == "active_power" || temp.name == "room_humidity" || temp.name == "co2" || temp.name == "tvoc" || temp.name == "pm25")//室内温度、日用电量、月用电量、年用电量、有功功率、室内湿度、co2、tvoc、pm2.5
            {
                if (temp.write_group_addr.Count > 0)
                    temp.write_group_addr.Clear();
                strGroupAddr = "N/A";//写组地址
            }
            else if (temp.name == "set_temp_step")//设定温度步长
            {
                if (temp.read_group_addr.Count > 0)
                    temp.read_group_addr.Clear();
                strAckGroupAddr = "N/A";//状态组地址
            }
            dgvProjectList[clGroupAddress.Index, RowIndex].Value = strGroupAddr;
            dgvProjectList[clStatusAddress.Index, RowIndex].Value = strAckGroupAddr;
        }
        /// <summary>
        /// Turns an edit of a type or address cell into changes on the row's Addr_listNew. It
        /// returns at once while isLoad is set, so values written by code (see CellEndEdit) are not
        /// parsed again. Any exception is only written to Debug output, and the edit stays in the
        /// grid.
        /// </summary>
        private void dgvProjectList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            try
            {
                string strCurrentValue = "";
                if (dgvProjectList[e.ColumnIndex, e.RowIndex].Value != null)
                    strCurrentValue = dgvProjectList[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The row's clObject cell holds the address object, and its clKnxObj cell holds
                // the KNX device object whose spk picks the device-specific handling below.
                GateWayCommon.Addr_listNew addr_ListNewTemp = (GateWayCommon.Addr_listNew)dgvProjectList[clObject.Index, e.RowIndex].Value;
                GateWayCommon.AddDeviceDBKNXObjects itemTemp = (GateWayCommon.AddDeviceDBKNXObjects)dgvProjectList[clKnxObj.Index, e.RowIndex].Value;
                // Type column: the cell is locked while the change is applied and unlocked again
                // near the end of the branch. The first combo item sets type "1" and shows the
                // addresses again. The second sets type "2", shows "N/A" and clears both address
                // lists.
                if (e.ColumnIndex == clType.Index)//类型
                {
                    dgvProjectList[clType.Index, e.RowIndex].ReadOnly = true;
                    if (strCurrentValue == clType.Items[0])
                    {
                        addr_ListNewTemp.type = "1";
                        ShowSinglGroupAddress(addr_ListNewTemp, e.RowIndex);
                    }
                    else if (strCurrentValue == clType.Items[1])
                    {
                        addr_ListNewTemp.type = "2";
                        dgvProjectList[clGroupAddress.Index, e.RowIndex].Value = "N/A";//写组地址
                        dgvProjectList[clStatusAddress.Index, e.RowIndex].Value = "N/A";//状态组地址
                        addr_ListNewTemp.read_group_addr.Clear();
                        addr_ListNewTemp.write_group_addr.Clear();
                    }
                    #region 将现有楼层地暖的范围范围下限放开到0了，，但算法里考虑2度的范围下限，系统无法写入0的设定温度。==>在范围下限放开到0后，重新计算设定温度对应点名地址的最大最小值范围及步长
                    // Floor-heating set_temp: its parameters and rows are recalculated first, then
                    // the row's GroupAddressParam panel is looked up by RowIndex.
                    if ((itemTemp.spk.StartsWith("floorHeat") || itemTemp.spk == "hvac.floorHeat" || itemTemp.spk == "hvac.floorHeat_panel") && addr_ListNewTemp.name == "set_temp")
                    {
                        CommonFunction.ReSetFHSet_TempParm((GateWayCommon.AddDeviceDBKNXObjects)dgvProjectList[clKnxObj.Index, e.RowIndex].Value, addr_ListNewTemp, "");
                        ReSetFHSet_TempRows(itemTemp, addr_ListNewTemp, e.RowIndex);
                        GroupAddressParam myParam = null;
                        for (int pp = 0; pp < dgvProjectList.Controls.Count; pp++)
                        {
                            if (dgvProjectList.Controls[pp] is GroupAddressParam && (dgvProjectList.Controls[pp] as GroupAddressParam).RowIndex == e.RowIndex)
                            {
                                myParam = (GroupAddressParam)dgvProjectList.Controls[pp];
                                break;
                            }
                        }
                        // In type "2" the panel is shown on top with the parameters; otherwise it
                        // is hidden and the row padding is reset to 0. Both the show path and
                        // ShowParamInfo need a panel to exist for this row.
                        if (addr_ListNewTemp.type == "2")
                        {
                            myParam.Visible = true;
                            myParam.BringToFront();
                            ShowParamInfo(itemTemp, addr_ListNewTemp.type, myParam, addr_ListNewTemp.name, addr_ListNewTemp, false);
                        }
                        else
                        {
                            if (myParam != null)
                            {
                                myParam.Visible = false;
                            }
                            SetRowPadding(e.RowIndex, 0);//默认左对齐
                        }
                    }
                    #endregion 将现有楼层地暖的范围范围下限放开到0了，，但算法里考虑2度的范围下限，系统无法写入0的设定温度。==>在范围下限放开到0后，重新计算设定温度对应点名地址的最大最小值范围及步长
                    else
                    {
                        //遍历所有的参数面板，判断后面的组地址是否是可编辑的
                        for (int i = 0; i < dgvProjectList.Controls.Count; i++)
                        {
                            if (dgvProjectList.Controls[i] is GroupAddressParam && (dgvProjectList.Controls[i] as GroupAddressParam).RowIndex == e.RowIndex)
                            {
                                (((GroupAddressParam)dgvProjectList.Controls[i]).clGropuAddress as DataGridViewBand).Visible = (addr_ListNewTemp.type == "2");

                                #region 设定温度修改为设定温度温标；更改计算温度的方法
                                // RGB lights, curtains, air conditioners, floor heating and
                                // fresh-air units recalculate their parameters for specific point
                                // names. Each spk match is tested in order, and the first match
                                // wins.
                                if (itemTemp.spk == "light.rgb" && addr_ListNewTemp.name == "rgb")//RGB的调色板处理
                                {
                                    CommonFunction.ReSetRGBParam((GateWayCommon.AddDeviceDBKNXObjects)dgvProjectList[clKnxObj.Index, e.RowIndex].Value, addr_ListNewTemp, "");
                                    ReSetRGBRows(itemTemp, addr_ListNewTemp, e.RowIndex);
                                }
                                else if (itemTemp.spk == "light.rgb" && addr_ListNewTemp.name == "on_off")//RGB的色环开关处理
                                {
                                    CommonFunction.ReSetRGBOn_OffParam((GateWayCommon.AddDeviceDBKNXObjects)dgvProjectList[clKnxObj.Index, e.RowIndex].Value, addr_ListNewTemp, "");
                                    ReSetRGBOn_OffRows(e.RowIndex);
                                }
                                else if (itemTemp.spk.StartsWith("curtain") && addr_ListNewTemp.name == "on_off")//窗帘的面板模式处理
                                {//验证窗帘的面板、不面板模式
                                    CommonFunction.ReSetCurtainOnOffParam((GateWayCommon.AddDeviceDBKNXObjects)dgvProjectList[clKnxObj.Index, e.RowIndex].Value, addr_ListNewTemp, "");
                                    ReSetCurtainOnOffRows(itemTemp, addr_ListNewTemp, e.RowIndex);
                                }
                                else if (itemTemp.spk.StartsWith("ac") || itemTemp.spk == "hvac.ac" || itemTemp.spk == "hvac.ac_panel" || itemTemp.spk == "acst.ac" || itemTemp.spk == "hvac.cac" || itemTemp.spk == "acst.parent" || itemTemp.spk == "acst.ac.jinmao")
                                {
                                    if (addr_ListNewTemp.name == "mode" || addr_ListNewTemp.name == "fan" || addr_ListNewTemp.name == "scene"
                                        || addr_ListNewTemp.name == "swing" || addr_ListNewTemp.name == "lock")
                                    {//运行模式|风速档位|风向|面板锁（3个可以锁）
                                        ReSetACAndFHParam(addr_ListNewTemp, e.RowIndex);
                                    }
                                }
                                else if (itemTemp.spk.StartsWith("floorHeat") || itemTemp.spk == "hvac.floorHeat" || itemTemp.spk == "hvac.floorHeat_panel")
                                {//地暖
                                    if (addr_ListNewTemp.name == "mode" || addr_ListNewTemp.name == "lock")
                                    { //加湿模式|面板锁
                                        ReSetACAndFHParam(addr_ListNewTemp, e.RowIndex);
                                    }
                                }
                                else if (itemTemp.spk.StartsWith("airFresh") || itemTemp.spk == "hvac.airFresh" || itemTemp.spk == "hvac.airFresh.jinmao")
                                {
                                    if (addr_ListNewTemp.name == "mode" || addr_ListNewTemp.name == "fan")
                                    {
                                        ReSetACAndFHParam(addr_ListNewTemp, e.RowIndex);
                                    }
                                }
                                #endregion 设定温度修改为设定温度温标；更改计算温度的方法

                                // The last argument is true only when the control is in AddNewSid
                                // display mode. The break stops the search after the first panel
                                // for this row.
                                ShowParamInfo(itemTemp, addr_ListNewTemp.type, (dgvProjectList.Controls[i] as GroupAddressParam), addr_ListNewTemp.name, addr_ListNewTemp, DisPlayTypeTmp == DisPlayType.AddNewSid);
                                break;
                            }
                        }
                    }
                    // Re-enables the type cell, then locks either address cell whose current text
                    // is "N/A" (a null value stays editable).
                    dgvProjectList[clType.Index, e.RowIndex].ReadOnly = false;
                    dgvProjectList[clGroupAddress.Index, e.RowIndex].ReadOnly = dgvProjectList[clGroupAddress.Index, e.RowIndex].Value != null && dgvProjectList[clGroupAddress.Index, e.RowIndex].Value.ToString() == "N/A";
                    dgvProjectList[clStatusAddress.Index, e.RowIndex].ReadOnly = dgvProjectList[clStatusAddress.Index, e.RowIndex].Value != null && dgvProjectList[clStatusAddress.Index, e.RowIndex].Value.ToString() == "N/A";
                    // Row content may have changed, so the overlay panels are repositioned.
                    SetControlTop();//控件必须要上移
                }
                else if (e.ColumnIndex == clGroupAddress.Index || e.ColumnIndex == clStatusAddress.Index)//组地址、状态地址
                {
                    // A blank address cell clears the matching list: the write list for the
                    // group-address column, the read list for the status column.
                    if (dgvProjectList[e.ColumnIndex, e.RowIndex].Value == null || strCurrentValue.Trim() == "")
                    {
                        if (e.ColumnIndex == clGroupAddress.Index)
                            addr_ListNewTemp.write_group_addr.Clear();
                        else if (e.ColumnIndex == clStatusAddress.Index)
                            addr_ListNewTemp.read_group_addr.Clear();
                    }
                    else
                    {
                        // Typing "N/A" only locks the cell, and the stored addresses are left
                        // unchanged.
                        if (strCurrentValue == "N/A")
                        {
                            dgvProjectList[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                        }
                        else
                        {
                            // Only type "1" objects parse the text. For any other type the text is
                            // not stored here, but the cell is still unlocked.
                            if (addr_ListNewTemp.type == "1")
                            {
                                // A comma-separated entry such as "3/2/7,1/2/17" replaces the list
                                // with two entries, in typed order, each converted by
                                // GetKNXGroupAddressAsHex.
                                if (strCurrentValue.Contains(","))
                                {//支持两个地址 "oid=clearLankMode,name=set,type=2,write_group_addr=3/2/7,1/2/17,read_group_addr=0/0/0"
                                    string[] addrs = strCurrentValue.Split(',');
                                    if (e.ColumnIndex == clGroupAddress.Index)
                                    {
                                        addr_ListNewTemp.write_group_addr.Clear();
                                    }
                                    else if (e.ColumnIndex == clStatusAddress.Index)
                                    {
                                        addr_ListNewTemp.read_group_addr.Clear();
                                    }
                                    if (addrs != null && addrs.Length > 0)
                                    {
                                        //分别添加新输入的地址
                                        for (int j = 0; j < addrs.Length; j++)
                                        {
                                            string taddr = addrs[j];
                                            string haddr = CommonFunction.GetKNXGroupAddressAsHex(taddr);//返回组地址的数值
                                            if (e.ColumnIndex == clGroupAddress.Index)
                                            {
                                                addr_ListNewTemp.write_group_addr.Add(haddr);
                                            }
                                            else if (e.ColumnIndex == clStatusAddress.Index)
                                            {
                                                addr_ListNewTemp.read_group_addr.Add(haddr);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    #region 添加途径网关的组地址
                                    // A single address replaces the whole list with one converted
                                    // entry.
                                    string strNewGroupAddr = CommonFunction.GetKNXGroupAddressAsHex(strCurrentValue);//返回组地址的数值
                                    if (e.ColumnIndex == clGroupAddress.Index)
                                    {
                                        addr_ListNewTemp.write_group_addr.Clear();
                                        addr_ListNewTemp.write_group_addr.Add(strNewGroupAddr);
                                    }
                                    else if (e.ColumnIndex == clStatusAddress.Index)
                                    {
                                        addr_ListNewTemp.read_group_addr.Clear();
                                        addr_ListNewTemp.read_group_addr.Add(strNewGroupAddr);
                                    }
                                    #endregion 添加途径网关的组地址
                                }
                            }
                            dgvProjectList[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// After an address cell is edited, its text is rewritten from the object's formatted
        /// address string, so the user sees the stored form of what they typed. isLoad is set
        /// around this so CellValueChanged does not parse the rewritten text again. The exception
        /// is caught before isLoad is reset, so the flag always returns to false.
        /// </summary>
        private void DgvProjectList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            isLoad = true;
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == clGroupAddress.Index || e.ColumnIndex == clStatusAddress.Index)
                    {
                        if (dgvProjectList[e.ColumnIndex, e.RowIndex].Value != null && dgvProjectList[e.ColumnIndex, e.RowIndex].Value.ToString() != "N/A")
                        {
                            GateWayCommon.Addr_listNew addr_ListNewTemp = (GateWayCommon.Addr_listNew)dgvProjectList[clObject.Index, e.RowIndex].Value;
                            // Only type "1" objects are reformatted, matching the rule in
                            // CellValueChanged. Null or "N/A" cells are left as they are.
                            if (addr_ListNewTemp.type == "1")
                            {
                                if (e.ColumnIndex == clGroupAddress.Index)
                                {
                                    dgvProjectList[e.ColumnIndex, e.RowIndex].Value = addr_ListNewTemp.strKNXFomatWriteGroupAddr;
                                }
                                else if (e.ColumnIndex == clStatusAddress.Index)
                                {
                                    dgvProjectList[e.ColumnIndex, e.RowIndex].Value = addr_ListNewTemp.strKNXFomatReadGroupAddr;
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            isLoad = false;
        }

        /// <summary>
        /// Maps the sensor sub-type selected in cbSmall, compared against language entries 1387 to
        /// 1404, to a numeric small type and sets spk to the matching sensor key. The first match
        /// wins.
        /// </summary>
        private byte GetSensorSmallType(ref string spk, bool isNewSPK = false)
        {
            // If no entry matches, the method returns 0 and spk keeps the value the caller passed
            // in.
            byte iSmallType = 0;
            if (cbSmall.Text == ControlCommonCscont.myLanguageList[1387].CurrentDisplay)//新风
            {
                iSmallType = 31;
                spk = "sensor.environment";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1388].CurrentDisplay)//健康
            {
                iSmallType = 8;
                spk = "sensor.megahealth";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1389].CurrentDisplay)//烟感
            {
                iSmallType = 11;
                spk = "sensor.smoke";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1390].CurrentDisplay)//漏水
            {
                iSmallType = 28;
                spk = "sensor.water";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1391].CurrentDisplay)//燃气
            {
                iSmallType = 29;
                spk = "sensor.gas";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1392].CurrentDisplay)//TVOC
            {
                iSmallType = 5;
                spk = "sensor.tvoc";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1393].CurrentDisplay)//CO2
            {
                iSmallType = 7;
                spk = "sensor.co2";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1394].CurrentDisplay)//PM2.5
            {
                iSmallType = 6;
                spk = "sensor.pm25";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1395].CurrentDisplay)//山岚
            {
                // The mountain-mist, beam, ultrasonic and infrared entries all return 1, so only
                // the spk written alongside tells them apart.
                iSmallType = 1;
                spk = "sensor.shanlan";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1396].CurrentDisplay)//对射
            {
                iSmallType = 1;
                spk = "sensor.duishe";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1397].CurrentDisplay)//超声波
            {
                iSmallType = 1;
                spk = "sensor.ultrasonic";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1398].CurrentDisplay)//红外线
            {
                iSmallType = 1;
                spk = "sensor.pir";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1399].CurrentDisplay)//门窗磁
            {
                iSmallType = 30;
                spk = "sensor.doorwindow";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1400].CurrentDisplay)//湿度
            {
                iSmallType = 3;
                spk = "sensor.humidity";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1401].CurrentDisplay)//温度
            {
                iSmallType = 2;
                spk = "sensor.temperature";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1402].CurrentDisplay)//光照
            {
                iSmallType = 4;
                spk = "sensor.light";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1403].CurrentDisplay)//干接点请求请求
            {
                iSmallType = 25;
                spk = "sensor.dryContact";
            }
            else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1404].CurrentDisplay)//求助（一键呼救）
            {
                iSmallType = 27;
                spk = "sensor.help";
            }
            return iSmallType;
        }

        /// <summary>
        /// Scrolling moves the rows, so the overlay parameter panels are repositioned to stay
        /// aligned with them.
        /// </summary>
        private void dgvProjectList_Scroll(object sender, ScrollEventArgs e)
        {
            SetControlTop();//控件必须要上移
        }

    }
}
