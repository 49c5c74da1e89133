/*
 * Builds the grid rows that show one logic input event, chosen by its identifier string, in this
 * parameter grid control. For seven supported identifiers it works out a localized status text
 * from the event's condition key/value pairs, looks up device details by sid, and checks whether
 * the device has sub zones. It then appends or updates a header row, followed by child rows for
 * each "space_id" condition, an optional "SubZoneType" row and each "duration" condition. Reload
 * modes re-insert these rows below RowIndex rather than appending them. The member bytRowStatus
 * decides whether rows get the gray band, and any other identifier produces one disabled
 * placeholder row.
 */
using CommonUserControl;
using static LinkGateWay.GateWayCommon;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        #region ViewLogic(畫面圖制)
        /// <summary>
        /// isHaveSid blanks the number and device columns of the header row. intTmp supplies the
        /// number text. RowIndex is the existing header row used by both reload modes.
        /// isReLoadEvent rewrites that header in place and re-inserts child rows under it.
        /// isReLoadSubZone inserts only space rows under it. isChooseActiveZone skips the
        /// SubZoneType row. isAddZone controls whether new space rows get their cell setup.
        /// </summary>
        private void ShowLogicEvent(bool isHaveSid, LogicInput mmwEvent, int intTmp, bool isChooseActiveZone = false, int RowIndex = 0, bool isReLoadEvent = false, bool isReLoadSubZone = false, bool isAddZone = true)
        {
            // Every failure below is caught and only written to debug output, so rows added before
            // the failure stay in the grid.
            try
            {
                // Marks the control as loading while rows are built. This shared member is set
                // here but not cleared by this method.
                isLoadingParam = true;
                // Set when the identifier is null or not one of the supported ones. It sends the
                // event to the single placeholder row near the end instead of the detailed rows.
                bool isUnSupportMulit = false;
                if (mmwEvent.identifier != null)
                {
                    // Only these seven identifiers get status text, device columns and child rows.
                    // Comparisons are exact, case-sensitive string matches.
                    if (mmwEvent.identifier == "sub_space_someone_event" || mmwEvent.identifier == "mmw_sub_space_in_out_event" || mmwEvent.identifier == "mmw_monitor_in_out_event" || mmwEvent.identifier == "target_status_list_event"
                        || mmwEvent.identifier == "intrude_alarm_event" || mmwEvent.identifier == "tumble_alarm_event" || mmwEvent.identifier == "stay_alarm_event") //Condtion 1
                    {
                        // Offset from RowIndex for the next row inserted in a reload mode. It
                        // starts at 1 so the first inserted row lands directly below the header,
                        // and each insert advances it. With RowIndex 4, a space row goes to 5, the
                        // SubZoneType row to 6 and a duration row to 7.
                        int intSubZoneIdx = 1;
                        // Text for the header row's value column. It stays empty when no branch
                        // below matches the condition values.
                        string status = "";
                        if (mmwEvent.identifier == "mmw_monitor_in_out_event")
                        {
                            // Conditions are looked up by key, skipping null entries. Only the
                            // first match is used, so a duplicate key later in the list has no
                            // effect.
                            if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "type").Count() > 0)
                            {
                                // A "type" condition is required for any status here. "direction"
                                // is optional and refines the text.
                                InputFunction type = mmwEvent.condition.Where(p => p != null && p.key == "type").FirstOrDefault();
                                if (mmwEvent.condition.Where(p => p != null && p.key == "direction").Count() > 0)
                                {
                                    // First "direction" entry. It is used only together with a
                                    // non-null type value.
                                    InputFunction direction = mmwEvent.condition.Where(p => p != null && p.key == "direction").FirstOrDefault();
                                    // Both values must be non-null. Type "1" or "2" combined with
                                    // direction "1" to "4" selects one of eight consecutive
                                    // language entries, 2718–2721 or 2722–2725. For example, type
                                    // "2" with direction "3" selects entry 2724. Any other pair
                                    // leaves status empty.
                                    if (type.value != null && direction.value != null)
                                    {
                                        if (type.value == "1")
                                        {
                                            if (direction.value == "1")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2718].CurrentDisplay;
                                            }
                                            else if (direction.value == "2")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2719].CurrentDisplay;
                                            }
                                            else if (direction.value == "3")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2720].CurrentDisplay;
                                            }
                                            else if (direction.value == "4")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2721].CurrentDisplay;
                                            }
                                        }
                                        else if (type.value == "2")
                                        {
                                            if (direction.value == "1")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2722].CurrentDisplay;
                                            }
                                            else if (direction.value == "2")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2723].CurrentDisplay;
                                            }
                                            else if (direction.value == "3")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2724].CurrentDisplay;
                                            }
                                            else if (direction.value == "4")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2725].CurrentDisplay;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a direction condition, type "1" selects entry 2727
                                    // and type "2" selects entry 2728. Other values leave status
                                    // empty.
                                    if (type.value != null)
                                    {
                                        if (type.value == "1")
                                        {
                                            status = CommonUserControl.ControlCommonCscont.myLanguageList[2727].CurrentDisplay;
                                        }
                                        else if (type.value == "2")
                                        {
                                            status = CommonUserControl.ControlCommonCscont.myLanguageList[2728].CurrentDisplay;
                                        }
                                    }
                                }
                            }
                        }
                        else if (mmwEvent.identifier == "target_status_list_event")
                        {
                            // Only the first "postures.target_status" condition counts.
                            if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "postures.target_status").Count() > 0)
                            {
                                InputFunction postures_target_status = mmwEvent.condition.Where(p => p != null && p.key == "postures.target_status").FirstOrDefault();
                                // Values "1" to "6" map in order to entries 2741–2746, so "4"
                                // gives 2744. Any other value leaves status empty.
                                if (postures_target_status.value != null)
                                {
                                    if (postures_target_status.value == "1")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2741].CurrentDisplay;
                                    }
                                    else if (postures_target_status.value == "2")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2742].CurrentDisplay;
                                    }
                                    else if (postures_target_status.value == "3")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2743].CurrentDisplay;
                                    }
                                    else if (postures_target_status.value == "4")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2744].CurrentDisplay;
                                    }
                                    else if (postures_target_status.value == "5")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2745].CurrentDisplay;
                                    }
                                    else if (postures_target_status.value == "6")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2746].CurrentDisplay;
                                    }
                                }
                            }
                        }
                        else if (mmwEvent.identifier == "sub_space_someone_event") //居住
                        {
                            // Both sub-space identifiers show entry 2749 in the header. The header
                            // dropdown offers that entry only when the device has sub zones.
                            status = CommonUserControl.ControlCommonCscont.myLanguageList[2749].CurrentDisplay;
                        }
                        else if (mmwEvent.identifier == "mmw_sub_space_in_out_event")//门
                        {
                            // Same text as the branch above. For this identifier, the direction
                            // detail appears later in the SubZoneType row.
                            status = CommonUserControl.ControlCommonCscont.myLanguageList[2749].CurrentDisplay;
                        }

                        else if (mmwEvent.identifier == "intrude_alarm_event")
                        {
                            // The three alarm identifiers read the first "alarm" condition and
                            // compare its value with the exact strings "true" and "false". "True"
                            // or "1" leaves status empty.
                            if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "alarm").Count() > 0)
                            {
                                InputFunction alarm = mmwEvent.condition.Where(p => p != null && p.key == "alarm").FirstOrDefault();
                                // Intrude alarm uses entry 2853 for "true" and entry 2854 for
                                // "false".
                                if (alarm.value != null)
                                {
                                    if (alarm.value == "true")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2853].CurrentDisplay;
                                    }
                                    else if (alarm.value == "false")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2854].CurrentDisplay;
                                    }
                                }
                            }
                        }
                        else if (mmwEvent.identifier == "tumble_alarm_event")
                        {
                            if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "alarm").Count() > 0)
                            {
                                InputFunction alarm = mmwEvent.condition.Where(p => p != null && p.key == "alarm").FirstOrDefault();
                                // Tumble alarm uses entries 2857 and 2858. These come after the
                                // stay-alarm pair in the language list.
                                if (alarm.value != null)
                                {
                                    if (alarm.value == "true")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2857].CurrentDisplay;
                                    }
                                    else if (alarm.value == "false")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2858].CurrentDisplay;
                                    }
                                }
                            }
                        }
                        else if (mmwEvent.identifier == "stay_alarm_event")
                        {
                            if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "alarm").Count() > 0)
                            {
                                InputFunction alarm = mmwEvent.condition.Where(p => p != null && p.key == "alarm").FirstOrDefault();
                                // Stay alarm uses entries 2855 and 2856.
                                if (alarm.value != null)
                                {
                                    if (alarm.value == "true")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2855].CurrentDisplay;
                                    }
                                    else if (alarm.value == "false")
                                    {
                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2856].CurrentDisplay;
                                    }
                                }
                            }
                        }
                        //Default is 無
                        if (CurrentLogicObj.input.Where(p => p.sid == mmwEvent.sid && p.condition_type == "9").Count() <= 0)
                        {
                            // This replaces whatever was computed above with entry 161 whenever
                            // CurrentLogicObj.input has no item that has this event's sid and
                            // condition_type "9". A computed status therefore only shows when such
                            // an item exists.
                            status = CommonUserControl.ControlCommonCscont.myLanguageList[161].CurrentDisplay;
                        }

                        // By default the header shows intTmp as its number and empty device
                        // fields. The fields are filled only if the sid is found below.
                        string strNo = intTmp.ToString();
                        string deviceName = "";
                        string deviceIdentifier = "";
                        string deviceZone = "";
                        // The first SidLists entry with a matching sid supplies the device-type
                        // column (FunctionType) and the identifier column (name). It also supplies
                        // the zone text, which StrZone builds from GateWayCommonTmp and
                        // ProjectStructTmp.
                        if (GateWayCommonTmp.SidLists.objects.Where(p => p.sid == mmwEvent.sid).Count() > 0)
                        {
                            // Several objects may share a sid. FirstOrDefault picks the earliest
                            // one.
                            sidObject mySidSubZoneName = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == mmwEvent.sid).FirstOrDefault();
                            deviceName = mySidSubZoneName.FunctionType;
                            deviceIdentifier = mySidSubZoneName.name;
                            deviceZone = mySidSubZoneName.StrZone(GateWayCommonTmp, ProjectStructTmp);
                        }
                        // Applied after the lookup, so with isHaveSid the header row shows no
                        // number and no device data even when the sid was found.
                        if (isHaveSid)
                        {
                            strNo = "";
                            deviceName = "";
                            deviceIdentifier = "";
                            deviceZone = "";
                        }
                        // isSubZone is true only if the first SubZoneList entry for this sid has
                        // at least one space. An entry with a null or empty list counts as no sub
                        // zone.
                        bool isSubZone = false;
                        if (GateWayCommonTmp.SubZoneList.objects.Where(p => p.sid == mmwEvent.sid).Count() > 0)
                        {
                            // Only the first sub-zone entry per sid is considered, both here and
                            // again for the space rows below.
                            MMWSubZoneResponeItem mySubZone = GateWayCommonTmp.SubZoneList.objects.Where(p => p.sid == mmwEvent.sid).FirstOrDefault();
                            if (mySubZone.spaces != null && mySubZone.spaces.Count > 0) //如果有子區域
                            {
                                isSubZone = true;
                            }
                        }


                        // Reused for every row this call builds. In the reload-event path it stays
                        // null until a child row is built.
                        object[] myRow = null;
                        // In reload-event mode the existing header row is updated rather than
                        // re-added. Its dropdown items and cell flags are left as they are.
                        if (isReLoadEvent == true)
                        {
                            // The three object and key cells point at the new event instance. Row
                            // order and the other text columns stay unchanged.
                            this[clParamObj.Index, RowIndex].Value = mmwEvent;
                            this[clInputObject.Index, RowIndex].Value = mmwEvent;
                            this[clKey.Index, RowIndex].Value = mmwEvent.identifier;

                            // The loop walks from the last row back to the row after RowIndex.
                            // Walking backwards keeps the remaining indices valid while rows are
                            // deleted.
                            for (int i = base.RowCount - 1; i >= RowIndex + 1; i--)
                            {
                                // Child rows of this event are recognized by the event stored in
                                // their clInputObject cell. Other events' rows are kept.
                                object value = this.Rows[i].Cells[clInputObject.Index].Value;
                                if (value != null && value.Equals(mmwEvent))
                                {
                                    // This removes the old child rows so they can be re-inserted
                                    // below the header in the steps that follow.
                                    this.Rows.RemoveAt(i);
                                }
                            }
                        }
                        else
                        {
                            // The fifteen values follow the grid's column order. They are a hidden
                            // choose flag, the number, device type, a blank family, the
                            // identifier, the zone, a blank event column, enabled true, the
                            // parameter name (entry 2709), comparator "N/A", the status, an empty
                            // cell, the event twice, and the identifier as the row key.
                            myRow = new object[] {
                                false,//01 是否設定於按鈕
                                strNo,                                //02
                                deviceName,  //device type           //03
                                "",    //device family
                                deviceIdentifier, //device name/Identifier//05
                                deviceZone, //device zone          //06
                                "",    //device event
                                true,                 //enable       //08
                                CommonUserControl.ControlCommonCscont.myLanguageList[2709].CurrentDisplay,   //paramName   //09
                                "N/A",                           //parm comparator
                                status,                //paramvalue //11
                                "",                                   //11
                                mmwEvent,//物件                   //12
                                mmwEvent, //主要的Sid物件           //13
                                mmwEvent.identifier//屬性Key        //14
                            };
                            // The row is appended at the end, so all following setup addresses it
                            // as Rows[RowCount - 1].
                            this.Rows.Add(myRow);
                            // bytRowStatus is only read here, so every row added for this event
                            // gets the same band color, RGB 241, 241, 241, or the default.
                            if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                            (Rows[RowCount - 1].Cells[clParamComparator.Index] as CustomComboBoxDatagridvieCell).isDropDown = false;
                            // The header row allows edits only in its value cell. Delay and
                            // comparator are read-only, and both checkboxes are read-only and
                            // hidden. The value dropdown is then filled with entry 161 and the
                            // same texts the status code above can produce, including the three
                            // alarm pairs. The stored status therefore matches one item, and entry
                            // 2749 is added only for sub zones.
                            Rows[RowCount - 1].Cells[clDelay.Index].ReadOnly = true; //delay
                            Rows[RowCount - 1].Cells[clParamComparator.Index].ReadOnly = true; //Paramcomparator
                            (Rows[RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                            (Rows[RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                            (Rows[RowCount - 1].Cells[clStatusEnable.Index] as CustomCheckBoxCell).ReadOnly = true;
                            (Rows[RowCount - 1].Cells[clStatusEnable.Index] as CustomCheckBoxCell).isUnShowCell = true;
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).isDropDown = true;
                            //Event
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[161].CurrentDisplay); //無--mmw_monitor_in_out_event
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2727].CurrentDisplay); //進出
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2718].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2719].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2720].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2721].CurrentDisplay); //右出

                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2728].CurrentDisplay); //離開
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2722].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2723].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2724].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2725].CurrentDisplay);

                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2853].CurrentDisplay);//安全
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2854].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2855].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2856].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2857].CurrentDisplay);
                            (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2858].CurrentDisplay);
                            //Add 子區域的項目
                            if (isSubZone)
                            {
                                (Rows[RowCount - 1].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2749].CurrentDisplay);
                            }
                        }
                        // This first pass over the conditions builds one row per "space_id" entry.
                        // Other keys are handled by the later passes.
                        foreach (InputFunction inputItem in mmwEvent.condition)
                        {
                            if (inputItem.key == "space_id")
                            {
                                // limitedSubZoneItem collects the dropdown labels for this space
                                // row.
                                List<string> limitedSubZoneItem = new List<string>();
                                string mySelectTemp = "";
                                // If no space matches, the cell shows the raw stored id, or an
                                // empty string when the value is null.
                                if (inputItem.value != null) mySelectTemp = inputItem.value;

                                if (GateWayCommonTmp.SubZoneList.objects.Where(p => p.sid == mmwEvent.sid).Count() > 0)
                                {
                                    // Spaces come from the same first SubZoneList entry that
                                    // decided isSubZone.
                                    MMWSubZoneResponeItem mySubZone = GateWayCommonTmp.SubZoneList.objects.Where(p => p.sid == mmwEvent.sid).FirstOrDefault();
                                    if (mySubZone.spaces != null && mySubZone.spaces.Count > 0)
                                    {
                                        // Each label is the space id, a hyphen and the space name.
                                        // Space 3 named "Bed" becomes "3-Bed".
                                        foreach (MMWSubZoneSpace item in mySubZone.spaces)
                                        {
                                            // Spaces whose space_type is "shield" are left out of
                                            // the choices.
                                            if (item.space_type != "shield") limitedSubZoneItem.Add(item.space_id.ToString() + "-" + item.space_name);
                                            // The displayed selection comes from the space whose
                                            // id string equals the stored value. This check runs
                                            // even for a "shield" space, so the shown text can be
                                            // a label that is not among the choices.
                                            if (item.space_id.ToString() == inputItem.value)
                                            {
                                                mySelectTemp = item.space_id.ToString() + "-" + item.space_name;
                                            }
                                        }
                                    }
                                }
                                // In a space row only the name (entry 2706) and value columns are
                                // filled. The object columns hold the event and this condition
                                // item, and the key is "space_id".
                                myRow = new object[] { false, "", "", "", "", "", "", true, CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay, "N/A", mySelectTemp, "", mmwEvent, inputItem, inputItem.key };
                                // In sub-zone reload mode the row is inserted at RowIndex +
                                // intSubZoneIdx instead of being appended.
                                if (isReLoadSubZone == true)
                                {
                                    // The band color is copied from the row just above the insert
                                    // point by testing its red channel for 241. This also
                                    // overwrites the shared bytRowStatus for the rest of the call.
                                    if (RowCount > RowIndex + intSubZoneIdx - 1 && Rows[RowIndex + intSubZoneIdx - 1].DefaultCellStyle != null)
                                    {
                                        if (Rows[RowIndex + intSubZoneIdx - 1].DefaultCellStyle.BackColor.R == 241) bytRowStatus = 1;
                                        else bytRowStatus = 0;
                                    }
                                    this.Rows.Insert(RowIndex + intSubZoneIdx, myRow);
                                    // The new row gets the gray band only when the row above had
                                    // it.
                                    if (bytRowStatus == 1) this.Rows[RowIndex + intSubZoneIdx].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                }
                                else
                                {
                                    // With isReLoadEvent set and isReLoadSubZone clear, this
                                    // branch adds no space row.
                                    if (isReLoadEvent == false)
                                    {
                                        // This is the normal first-load path, where the row goes
                                        // to the end of the grid.
                                        this.Rows.Add(myRow);
                                        if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                    }
                                }
                                // ChoseIdx is the row just placed. It is the last row after an
                                // append, or the insert position in sub-zone reload mode.
                                int ChoseIdx = this.RowCount - 1;
                                if (isReLoadSubZone == true)
                                {
                                    // The offset advances only after an insert, so the next
                                    // inserted row lands one lower.
                                    ChoseIdx = RowIndex + intSubZoneIdx;
                                    intSubZoneIdx = intSubZoneIdx + 1;
                                }
                                // Cell setup runs only when a row was actually placed by an insert
                                // or an append, and only if isAddZone is set. With isAddZone false
                                // the new row keeps editable default cells.
                                if (isAddZone && (isReLoadSubZone == true || isReLoadEvent == false))
                                {
                                    // As in the header, only the value cell of a space row can be
                                    // edited. Delay and comparator are locked, and the checkboxes
                                    // are hidden.
                                    this.Rows[ChoseIdx].Cells[clDelay.Index].ReadOnly = true;
                                    this.Rows[ChoseIdx].Cells[clParamComparator.Index].ReadOnly = true;
                                    (this.Rows[ChoseIdx].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                                    (this.Rows[ChoseIdx].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                    (this.Rows[ChoseIdx].Cells[clStatusEnable.Index] as CustomCheckBoxCell).ReadOnly = true;
                                    (this.Rows[ChoseIdx].Cells[clStatusEnable.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                    // With sub zones the value becomes a dropdown of the
                                    // non-shield labels collected above.
                                    if (isSubZone)
                                    {
                                        (this.Rows[ChoseIdx].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                        foreach (string item in limitedSubZoneItem) (this.Rows[ChoseIdx].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(item);
                                    }
                                    else
                                    {
                                        // Without sub zones there is nothing to choose from, so
                                        // the value cell is locked.
                                        this.Rows[ChoseIdx].Cells[clParamValue.Index].ReadOnly = true;
                                    }
                                }
                            }
                        }
                        //切換Zone，不需要進到這
                        if (isChooseActiveZone == false)
                        {
                            //居住中，進表格
                            if (mmwEvent.identifier == "sub_space_someone_event" || mmwEvent.identifier == "mmw_sub_space_in_out_event")
                            {
                                // When zones are not being switched, the two sub-space identifiers
                                // get an extra "SubZoneType" row. Its status is recomputed from
                                // scratch, so the header's status is not reused.
                                status = "";
                                if (mmwEvent.identifier == "sub_space_someone_event")
                                {
                                    // "postures.target_status" takes precedence. Values "1" to "6"
                                    // map in order to entries 2712–2717, so "3" gives 2714.
                                    if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "postures.target_status").Count() > 0)
                                    {
                                        InputFunction postures_target_status = mmwEvent.condition.Where(p => p != null && p.key == "postures.target_status").FirstOrDefault();
                                        if (postures_target_status.value != null)
                                        {
                                            if (postures_target_status.value == "1")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2712].CurrentDisplay;
                                            }
                                            else if (postures_target_status.value == "2")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2713].CurrentDisplay;
                                            }
                                            else if (postures_target_status.value == "3")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2714].CurrentDisplay;
                                            }
                                            else if (postures_target_status.value == "4")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2715].CurrentDisplay;
                                            }
                                            else if (postures_target_status.value == "5")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2716].CurrentDisplay;
                                            }
                                            else if (postures_target_status.value == "6")
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2717].CurrentDisplay;
                                            }
                                        }
                                    }
                                    else if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "people_status").Count() > 0)
                                    {
                                        // This is used only when no posture condition exists. Only
                                        // the exact strings "true" and "false" produce a status.
                                        InputFunction people_status = mmwEvent.condition.Where(p => p != null && p.key == "people_status").FirstOrDefault();
                                        if (people_status.value != null)
                                        {
                                            if (people_status.value == "true")//有人
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2710].CurrentDisplay;
                                                // If any "duration" condition exists, "+" and entry
                                                // 2831 are appended. "true" with a duration gives
                                                // entry 2710 text, "+", then entry 2831 text.
                                                if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "duration").Count() > 0)
                                                {
                                                    status = CommonUserControl.ControlCommonCscont.myLanguageList[2710].CurrentDisplay + "+" + CommonUserControl.ControlCommonCscont.myLanguageList[2831].CurrentDisplay;
                                                }
                                            }
                                            else if (people_status.value == "false") //無人
                                            {
                                                status = CommonUserControl.ControlCommonCscont.myLanguageList[2711].CurrentDisplay;
                                                // The same suffix rule applies to the "false" case,
                                                // based on entry 2711. The four possible results
                                                // equal the four dropdown items added further down.
                                                if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "duration").Count() > 0)
                                                {
                                                    status = CommonUserControl.ControlCommonCscont.myLanguageList[2711].CurrentDisplay + "+" + CommonUserControl.ControlCommonCscont.myLanguageList[2831].CurrentDisplay;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (mmwEvent.identifier == "mmw_sub_space_in_out_event")
                                {
                                    if (mmwEvent.condition != null && mmwEvent.condition.Where(p => p != null && p.key == "type").Count() > 0)
                                    {
                                        InputFunction type = mmwEvent.condition.Where(p => p != null && p.key == "type").FirstOrDefault();
                                        // This uses the same type/direction table as the header of
                                        // mmw_monitor_in_out_event, but with entry 2706 and "-" in
                                        // front. Type "1" with direction "2" gives entry 2706
                                        // text, "-", then entry 2719 text.
                                        if (mmwEvent.condition.Where(p => p != null && p.key == "direction").Count() > 0)
                                        {
                                            InputFunction direction = mmwEvent.condition.Where(p => p != null && p.key == "direction").FirstOrDefault();
                                            if (type.value != null && direction.value != null)
                                            {
                                                if (type.value == "1")
                                                {
                                                    if (direction.value == "1")
                                                    {
                                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2718].CurrentDisplay;
                                                    }
                                                    else if (direction.value == "2")
                                                    {
                                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2719].CurrentDisplay;
                                                    }
                                                    else if (direction.value == "3")
                                                    {
                                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2720].CurrentDisplay;
                                                    }
                                                    else if (direction.value == "4")
                                                    {
                                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2721].CurrentDisplay;
                                                    }
                                                }
                                                else if (type.value == "2")
                                                {
                                                    if (direction.value == "1")
                                                    {
                                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2722].CurrentDisplay;
                                                    }
                                                    else if (direction.value == "2")
                                                    {
                                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2723].CurrentDisplay;
                                                    }
                                                    else if (direction.value == "3")
                                                    {
                                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2724].CurrentDisplay;
                                                    }
                                                    else if (direction.value == "4")
                                                    {
                                                        status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2725].CurrentDisplay;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without a direction, type "1" appends entry 2727 and
                                            // type "2" appends entry 2728 after the entry 2706
                                            // prefix.
                                            if (type.value != null)
                                            {
                                                if (type.value == "1")
                                                {
                                                    status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2727].CurrentDisplay;
                                                }
                                                else if (type.value == "2")
                                                {
                                                    status = CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2728].CurrentDisplay;
                                                }
                                            }
                                        }
                                    }
                                }
                                // The SubZoneType row is named with entry 2765 and stores the
                                // event in both object columns. Its key is the literal
                                // "SubZoneType" because it is not tied to a condition entry.
                                myRow = new object[] { false, "", "", "", "", "", "", true, CommonUserControl.ControlCommonCscont.myLanguageList[2765].CurrentDisplay, "N/A", status , "", mmwEvent, mmwEvent , "SubZoneType"};
                                // This row is inserted below the header only in reload-event mode,
                                // unlike the space rows, which are inserted only in sub-zone
                                // reload mode.
                                if (isReLoadEvent == true)
                                {
                                    // The band color is again taken from the row above the insert
                                    // point, as for space rows.
                                    if (RowCount > RowIndex + intSubZoneIdx - 1 && Rows[RowIndex + intSubZoneIdx - 1].DefaultCellStyle != null)
                                    {
                                        if (Rows[RowIndex + intSubZoneIdx - 1].DefaultCellStyle.BackColor.R == 241) bytRowStatus = 1;
                                        else bytRowStatus = 0;
                                    }
                                    this.Rows.Insert(RowIndex + intSubZoneIdx, myRow);
                                    if (bytRowStatus == 1) this.Rows[RowIndex + intSubZoneIdx].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                }
                                else
                                {
                                    // On first load the row is appended after any space rows,
                                    // keeping the header, space, SubZoneType order.
                                    this.Rows.Add(myRow);
                                    if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                }
                                // ChoseIdx follows the same rule as for space rows. The offset
                                // advances only when the row was inserted.
                                int ChoseIdx = this.RowCount - 1;
                                if (isReLoadEvent == true)
                                {
                                    // Advancing the offset here places a following duration row
                                    // under this one.
                                    ChoseIdx = RowIndex + intSubZoneIdx;
                                    intSubZoneIdx = intSubZoneIdx + 1;
                                }

                                (Rows[ChoseIdx].Cells[clParamComparator.Index] as CustomComboBoxDatagridvieCell).isDropDown = false;
                                // Only the value cell stays editable. The comparator has no
                                // dropdown, and the checkboxes are locked and hidden.
                                Rows[ChoseIdx].Cells[clDelay.Index].ReadOnly = true;
                                Rows[ChoseIdx].Cells[clParamComparator.Index].ReadOnly = true;
                                (Rows[ChoseIdx].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                                (Rows[ChoseIdx].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                (Rows[ChoseIdx].Cells[clStatusEnable.Index] as CustomCheckBoxCell).ReadOnly = true;
                                (Rows[ChoseIdx].Cells[clStatusEnable.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                // With sub zones the value dropdown offers entries 2710 and 2711,
                                // each alone and with "+" and entry 2831. These match the texts
                                // computed above.
                                if (isSubZone)
                                {
                                    (Rows[ChoseIdx].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                    (Rows[ChoseIdx].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2710].CurrentDisplay);
                                    (Rows[ChoseIdx].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2711].CurrentDisplay);
                                    (Rows[ChoseIdx].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2710].CurrentDisplay + "+" + CommonUserControl.ControlCommonCscont.myLanguageList[2831].CurrentDisplay);
                                    (Rows[ChoseIdx].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(CommonUserControl.ControlCommonCscont.myLanguageList[2711].CurrentDisplay + "+" + CommonUserControl.ControlCommonCscont.myLanguageList[2831].CurrentDisplay);
                                }
                                else
                                {
                                    // Without sub zones the SubZoneType value can't be changed.
                                    Rows[ChoseIdx].Cells[clParamValue.Index].ReadOnly = true;
                                }
                            }
                        }
                        // This third pass adds one row per "duration" condition. It runs even when
                        // isChooseActiveZone skipped the SubZoneType row.
                        foreach (InputFunction inputItem in mmwEvent.condition)
                        {
                            if (inputItem.key == "duration") //居住時間
                            {
                                // myValue becomes the text for the value column of the duration
                                // row.
                                string myValue = "";
                                if (inputItem.value != null) myValue = inputItem.value;
                                // The stored value goes through
                                // ControlCommonFunction.IsNumStringMode with a range of 0 to
                                // int.MaxValue, is converted to int, and is divided by 60 with
                                // integer division. If that yields 150, the cell shows 2, and 59
                                // shows 0.
                                myValue = (Convert.ToInt32(ControlCommonFunction.IsNumStringMode(inputItem.value, 0, int.MaxValue)) / 60).ToString();
                                // The duration row's name joins entry 2706, "-" and entry 2831.
                                // Its key is "duration" and it stores this condition item.
                                myRow = new object[] { false, "", "", "", "", "", "", true, CommonUserControl.ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2831].CurrentDisplay, "N/A", myValue, "", mmwEvent, inputItem, inputItem.key };
                                // In reload-event mode the row is inserted after any space and
                                // SubZoneType rows already placed, using the running offset.
                                if (isReLoadEvent == true)
                                {
                                    if (RowCount > RowIndex + intSubZoneIdx - 1 && Rows[RowIndex + intSubZoneIdx - 1].DefaultCellStyle != null)
                                    {
                                        if (Rows[RowIndex + intSubZoneIdx - 1].DefaultCellStyle.BackColor.R == 241) bytRowStatus = 1;
                                        else bytRowStatus = 0;
                                    }
                                    this.Rows.Insert(RowIndex + intSubZoneIdx, myRow);
                                    if (bytRowStatus == 1) this.Rows[RowIndex + intSubZoneIdx].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                }
                                else
                                {
                                    // On first load the row is appended at the end, after the
                                    // other child rows of this event.
                                    this.Rows.Add(myRow);
                                    if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                }
                                // Same index rule as the earlier child rows.
                                int ChoseIdx = this.RowCount - 1;
                                if (isReLoadEvent == true)
                                {
                                    ChoseIdx = RowIndex + intSubZoneIdx;
                                    intSubZoneIdx = intSubZoneIdx + 1;
                                }
                                // Delay and comparator are locked and the checkboxes hidden. The
                                // value cell gets no dropdown and is not set read-only, so the
                                // minutes are typed in directly.
                                this.Rows[ChoseIdx].Cells[clDelay.Index].ReadOnly = true;
                                this.Rows[ChoseIdx].Cells[clParamComparator.Index].ReadOnly = true;
                                (this.Rows[ChoseIdx].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                                (this.Rows[ChoseIdx].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                (this.Rows[ChoseIdx].Cells[clStatusEnable.Index] as CustomCheckBoxCell).ReadOnly = true;
                                (this.Rows[ChoseIdx].Cells[clStatusEnable.Index] as CustomCheckBoxCell).isUnShowCell = true;
                            }
                        }
                    }
                    else
                    {
                        // A non-null identifier outside the supported list falls through to the
                        // placeholder row.
                        isUnSupportMulit = true;
                    }
                }
                else
                {
                    // A null identifier also falls through to the placeholder row.
                    isUnSupportMulit = true;
                }
                
                if (isUnSupportMulit == true)
                {                   
                    // When the event has no conditions, a fresh InputFunction is stored instead of
                    // a condition entry.
                    InputFunction inputItem = new InputFunction();
                    // Only the first condition is kept. Any further conditions of an unsupported
                    // event get no rows.
                    if (mmwEvent.condition.Count > 0)
                    {
                        inputItem = mmwEvent.condition[0];
                    }

                    // The placeholder shows intTmp and entry 2250 in the device-type column. It
                    // has enable false, "N/A" for comparator and value, and an empty key.
                    // isHaveSid does not blank this row.
                    object[] myRow = new object[] { false, intTmp.ToString(), CommonUserControl.ControlCommonCscont.myLanguageList[2250].CurrentDisplay , "", "", "", "" , false, "", "N/A", "N/A", "", mmwEvent, inputItem, ""};
                    this.Rows.Add(myRow);
                    (this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index] as CustomCheckBoxCell).isShowDisable = true;
                    // The enable checkbox is drawn as disabled, and both it and the value cell are
                    // locked, so the row can't be edited.
                    this.Rows[this.RowCount - 1].Cells[clStatusEnable.Index].ReadOnly = true;
                    this.Rows[this.RowCount - 1].Cells[clParamValue.Index].ReadOnly = true;
                    // The placeholder follows the same band rule as the other appended rows.
                    if (bytRowStatus == 1) Rows[RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                }
                // The grid is repainted once, after all rows for this event are placed.
                this.Invalidate();
            }
            catch (Exception ex)
            {
                // The exception is only written to the debug output and not rethrown, so the
                // caller is not told that the rows may be incomplete.
                Debug.WriteLine(ex.ToString());
            }
        }
        #endregion

    }
}
