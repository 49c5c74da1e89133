/*
 * Event handlers and layout helpers for a scene editor built around several grids. dgvChoose lists
 * the scenes, and its current row supplies the sceneObj that most handlers edit.
 * GateWaySceneFunctionChooseTmp lists that scene's functions, which can be moved to the top or
 * bottom, keeping type "6" functions with the same sid together. dgvLocal edits a scene's target.
 * For the MQTT gateway the target is an 8-hex-character localTarget; otherwise it is a bus driver
 * entry keyed by the scene's sid. The isLoad flag makes the edit handlers ignore changes made by
 * the code itself, and txtAddress_Leave sets it around its own text rewrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using System.Drawing;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;

namespace LinkGateWay
{
    public partial class UserSceneControl : CustomUserControl
    {
        /// <summary>
        /// Collects the selected functions of the current scene, gathers any type "6" group members
        /// with them, and moves them all to the front of scene.functions, keeping the order in
        /// which they were collected.
        /// </summary>
        private void tsmMoveTop_Click(object sender, EventArgs e)
        {
            if (GateWaySceneFunctionChooseTmp.RowCount > 0)
            {
                // Without a current row in both grids there is no scene to edit, so nothing is
                // moved.
                if (GateWaySceneFunctionChooseTmp.CurrentRow == null) return;
                if (dgvChoose.CurrentRow == null) return;

                // The sceneObj is read from the clSceneObj cell of the current scene row, so the
                // edits below change that object's functions list directly.
                sceneObj scene = (sceneObj)dgvChoose[this.clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;

                List<SceneFuncObj> newTempObjs = new List<SceneFuncObj>();
                for (int i = 0; i < GateWaySceneFunctionChooseTmp.RowCount; i++)
                {
                    if (GateWaySceneFunctionChooseTmp.Rows[i].Selected)
                    {
                        SceneFuncObj tempT = (SceneFuncObj)GateWaySceneFunctionChooseTmp.Rows[i].Cells[GateWaySceneFunctionChooseTmp.clSceneObject.Index].Value;
                        // Skips an item that is already collected, such as a type "6" function
                        // gathered earlier through another member of its sid group, so no function
                        // is moved twice.
                        if (!newTempObjs.Contains(tempT))
                        {
                            // A type "6" function never moves alone: every type "6" function in
                            // the scene with the same sid is collected, in scene order.
                            if (tempT.type != null && tempT.type == "6")
                            {
                                List<SceneFuncObj> tempTS = scene.functions.Where(p => p.type != null && p.type == "6" && p.sid == tempT.sid).ToList();
                                for (int j = 0; j < tempTS.Count; j++)
                                {
                                    if (!newTempObjs.Contains(tempTS[j])) newTempObjs.Add(tempTS[j]);
                                }
                            }
                            else
                            {
                                newTempObjs.Add(tempT);
                            }
                        }
                    }
                }
                //根据newTempObjs的高到底位置排序

                if (newTempObjs.Count > 0)
                {
                    // Walks the collected items backwards, inserting each at index 0, so they end
                    // up in collected order. For example, with [X,A,Y,B] and collected [A,B], B
                    // goes first to give [B,X,A,Y], then A gives [A,B,X,Y].
                    for (int i = newTempObjs.Count - 1; i >= 0; i--)
                    {
                        scene.functions.Move(scene.functions.IndexOf(newTempObjs[i]), 0);
                    }
                }
                // Re-runs the scene selection handler so the function grid is rebuilt from the
                // reordered list.
                this.dgvChoose_SelectionChanged(dgvChoose, e);
            }
        }

        /// <summary>
        /// Mirror of tsmMoveTop_Click that moves the collected functions to the end of
        /// scene.functions, with the same type "6" sid grouping.
        /// </summary>
        private void tsmMoveButtom_Click(object sender, EventArgs e)
        {
            if (GateWaySceneFunctionChooseTmp.RowCount > 0)
            {
                if (GateWaySceneFunctionChooseTmp.CurrentRow == null) return;
                if (dgvChoose.CurrentRow == null) return;

                sceneObj scene = (sceneObj)dgvChoose[this.clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;

                List<SceneFuncObj> newTempObjs = new List<SceneFuncObj>();
                // Rows are collected from the top down. Each item is then moved to the last index
                // in the order it was collected, so the item moved last ends up at the very end.
                for (int i = 0; i < GateWaySceneFunctionChooseTmp.RowCount; i++)
                {
                    if (GateWaySceneFunctionChooseTmp.Rows[i].Selected)
                    {
                        SceneFuncObj tempT = (SceneFuncObj)GateWaySceneFunctionChooseTmp.Rows[i].Cells[GateWaySceneFunctionChooseTmp.clSceneObject.Index].Value;
                        if (!newTempObjs.Contains(tempT))
                        {
                            if (tempT.type != null && tempT.type == "6")
                            {
                                List<SceneFuncObj> tempTS = scene.functions.Where(p => p.type != null && p.type == "6" && p.sid == tempT.sid).ToList();
                                for (int j = 0; j < tempTS.Count; j++)
                                {
                                    if (!newTempObjs.Contains(tempTS[j])) newTempObjs.Add(tempTS[j]);
                                }
                            }
                            else newTempObjs.Add(tempT);
                        }
                    }
                }
                if (newTempObjs.Count > 0)
                {
                    for (int i = 0; i < newTempObjs.Count; i++)
                    {
                        // Each item is taken from its current index, which shifts after every
                        // move. For example, with [A,X,B] and collected [A,B], moving A gives
                        // [X,B,A] and moving B gives [X,A,B].
                        scene.functions.Move(scene.functions.IndexOf(newTempObjs[i]), scene.functions.Count - 1);
                    }
                }
                this.dgvChoose_SelectionChanged(dgvChoose, e);
            }
        }

        private void btnAddKnxLocal_Click(object sender, EventArgs e)
        {
            // When the scene count has reached MaxSceneCount, a hint dialog is shown and no scene
            // is created.
            if (GateWayCommonTmp.SceneLists.objects.Count >= GateWayCommonTmp.MaxSceneCount)
            {
                FrmHint frm = new FrmHint(ControlCommonCscont.myLanguageList[483].CurrentDisplay, DialogResult.OK);
                frm.ShowDialog(base.ParentForm);
                return;
            }
            // A null result leaves both the scene list and the KNX driver table unchanged.
            sceneObj SceneTmp = CreatSceneObje(ProjectStructTmp, GateWayCommonTmp, true, true);
            if (SceneTmp != null)
            {
                AddDeviceDBKNXObjects tempAddDB = new AddDeviceDBKNXObjects();
                // Reuses the existing KNX driver entry with the new scene's sid, so a sid never
                // gets a second entry. Only a new entry is given the sid and added to the table.
                if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == SceneTmp.sid).Count<AddDeviceDBKNXObjects>() > 0)
                {
                    tempAddDB = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == SceneTmp.sid).FirstOrDefault<AddDeviceDBKNXObjects>();
                }
                else
                {
                    tempAddDB.sid = SceneTmp.sid;
                    GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Add(tempAddDB);
                }
                tempAddDB.spk = "local.scene";
                tempAddDB.src = "knx";
                tempAddDB.type = "normal";
                tempAddDB.name = SceneTmp.name;
                // The attributes are cleared before the defaults are added, so any earlier
                // attributes of a reused entry are replaced rather than merged.
                tempAddDB.attrs.Clear();
                this.AddKNXSceneDefaulGroupAddrrss(tempAddDB);

                // The grid is refilled with all scenes ordered by SceneNo, not in the order they
                // were added.
                List<sceneObj> SceneTmpSids = GateWayCommonTmp.SceneLists.objects.OrderBy(p => p.SceneNo).ToList<sceneObj>();
                this.ShowInfo(SceneTmpSids, null);
            }
        }

        private void dgvLocal_LocationChanged(object sender, EventArgs e)
        {
            SetdgvLocalSize();
        }

        /// <summary>
        /// Paints the background and content itself and sets Handled so default painting is
        /// skipped. Header cells, whose RowIndex is below zero, first get a 6-pixel left padding so
        /// header text is indented.
        /// </summary>
        private void dgvLocal_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                dgvLocal.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(6, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// Writes one edited target field of the current scene back into the model. The MQTT
        /// gateway stores subnet, device, zone and scene as four two-hex-digit slices of
        /// localTarget. Other gateways store them in the scene's bus driver entry as net_id, dev_id
        /// and a four-character channel made of zone then scene.
        /// </summary>
        private void dgvLocal_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made while the grid is being filled are ignored, so loading does not rewrite
            // the model.
            if (isLoad) return;
            if (dgvChoose.CurrentRow == null) return;
            string strTmp = dgvLocal[e.ColumnIndex, e.RowIndex].Value.ToString();
            sceneObj temp = (sceneObj)dgvChoose[this.clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            if (GateWayCommonTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway))
            {
                // Resets a missing or wrongly sized target to "00000000" so the fixed-position
                // Substring calls below stay within range.
                if (temp.localTarget == null || temp.localTarget == "" || temp.localTarget.Length != 8) temp.localTarget = "00000000";
                if (e.ColumnIndex == this.clSubNetId.Index || e.ColumnIndex == this.clDeviceId.Index)
                {
                    if (e.ColumnIndex == this.clSubNetId.Index)
                    {
                        string str = temp.localTarget;
                        str = str.Substring(2, 6);
                        // The entered text goes through IsNumStringMode with range 0 to 255 and is
                        // formatted as two uppercase hex digits. It replaces the first slice: with
                        // "01020304" and subnet 10, the target becomes "0A020304".
                        temp.localTarget = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2") + str;
                    }
                    else if (e.ColumnIndex == this.clDeviceId.Index)
                    {
                        // The device edit keeps characters 0-1 and 4-7 and replaces characters
                        // 2-3: with "0A020304" and device 5, the target becomes "0A050304".
                        string str = temp.localTarget.Substring(0, 2);
                        string str1 = temp.localTarget.Substring(4, 4);
                        temp.localTarget = str + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2") + str1;
                    }
                    string strDeviceName = "";
                    string strDeviceType = "";
                    // After a subnet or device change, the first two bytes of the target are used
                    // to look up the device name and type, which are shown in their own columns.
                    GetDeviceNameAndDeviceType(Convert.ToByte(temp.localTarget.Substring(0, 2), 16), Convert.ToByte(temp.localTarget.Substring(2, 2), 16), ref strDeviceName, ref strDeviceType);
                    this.dgvLocal[this.clDeviceName.Index, e.RowIndex].Value = strDeviceName;
                    this.dgvLocal[this.clDeviceType.Index, e.RowIndex].Value = strDeviceType;
                }
                else if (e.ColumnIndex == this.clZoneID.Index)
                {
                    // Zone occupies characters 4-5. With "0A050304" and zone 16, the target
                    // becomes "0A051004".
                    string str = temp.localTarget.Substring(0, 4);
                    string str1 = temp.localTarget.Substring(6, 2);
                    temp.localTarget = str + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2") + str1;
                }
                else if (e.ColumnIndex == this.clSenceID.Index)
                {
                    // Scene is the last slice, characters 6-7. With "0A051004" and scene 255, the
                    // target becomes "0A0510FF".
                    string str = temp.localTarget.Substring(0, 6);
                    temp.localTarget = str + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2");
                }
            }
            else
            {
                // Finds the bus driver entry whose sid matches the scene, or adds a new one, so
                // every edit lands on a single entry per scene.
                AddDeviceDBBUSObjects tempAddDB = new AddDeviceDBBUSObjects();
                if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).Count<AddDeviceDBBUSObjects>() > 0)
                {
                    tempAddDB = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).FirstOrDefault<AddDeviceDBBUSObjects>();
                }
                else
                {
                    GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Add(tempAddDB);
                }
                tempAddDB.spk = "local.scene";
                tempAddDB.src = "buspro";
                // The sid and name are refreshed on every edit, which also fills them in on a
                // newly added entry.
                tempAddDB.sid = temp.sid;
                tempAddDB.name = temp.name;
                // When attrs is missing, it is created from the entry's current fields. The edits
                // below then write each changed field to both the entry and attrs.
                if (tempAddDB.attrs == null)
                {
                    tempAddDB.attrs = new BusDriverObjectattrs();
                    tempAddDB.attrs.net_id = tempAddDB.net_id;
                    tempAddDB.attrs.dev_id = tempAddDB.dev_id;
                    tempAddDB.attrs.channel = tempAddDB.channel;
                }

                if (e.ColumnIndex == this.clSubNetId.Index || e.ColumnIndex == this.clDeviceId.Index)
                {
                    if (e.ColumnIndex == this.clSubNetId.Index)
                    {
                        tempAddDB.net_id = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2");
                        tempAddDB.attrs.net_id = tempAddDB.net_id;
                    }
                    else if (e.ColumnIndex == this.clDeviceId.Index)
                    {
                        tempAddDB.dev_id = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2");
                        tempAddDB.attrs.dev_id = tempAddDB.dev_id;
                    }
                    string strDeviceName = "";
                    string strDeviceType = "";
                    // Looks up the name and type from net_id and dev_id parsed as hex, and shows
                    // them in the name and type columns.
                    GetDeviceNameAndDeviceType(Convert.ToByte(tempAddDB.net_id, 16), Convert.ToByte(tempAddDB.dev_id, 16), ref strDeviceName, ref strDeviceType);
                    this.dgvLocal[this.clDeviceName.Index, e.RowIndex].Value = strDeviceName;
                    this.dgvLocal[this.clDeviceType.Index, e.RowIndex].Value = strDeviceType;
                }
                else if (e.ColumnIndex == this.clZoneID.Index)
                {
                    string str = tempAddDB.channel;
                    // A four-character channel keeps its low two characters (the scene) and gets a
                    // new zone: with "0305" and zone 10 it becomes "0A05". Any other value is
                    // rebuilt with scene "00".
                    if (str != null && str != "" && str.Length == 4)
                    {
                        str = str.Substring(2, 2);
                        tempAddDB.channel = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2") + str;
                        tempAddDB.attrs.channel = tempAddDB.channel;
                    }
                    else
                    {
                        tempAddDB.channel = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2") + "00";
                        tempAddDB.attrs.channel = tempAddDB.channel;
                    }
                }
                else if (e.ColumnIndex == this.clSenceID.Index)
                {
                    string str = tempAddDB.channel;
                    // A four-character channel keeps its zone and gets a new scene: with "0A05"
                    // and scene 7 it becomes "0A07". Otherwise the zone is set to "00", giving
                    // "0007".
                    if (str != null && str != "" && str.Length == 4)
                    {
                        str = str.Substring(0, 2);
                        tempAddDB.channel = str + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2");
                        tempAddDB.attrs.channel = tempAddDB.channel;
                    }
                    else
                    {
                        tempAddDB.channel = "00" + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, dgvLocal[e.ColumnIndex, e.RowIndex], false, false)).ToString("X2");
                        tempAddDB.attrs.channel = tempAddDB.channel;
                    }
                }
            }
        }

        /// <summary>
        /// Realigns both address labels and the address panel when the write address label changes
        /// size.
        /// </summary>
        private void lbAddress_SizeChanged(object sender, EventArgs e)
        {
            SetlbAddressLeft();
            SetpnlAddressLeft();
        }

        /// <summary>
        /// Rebuilds the tagged Addr_listNew's write list (for txtAddress) or read list (for
        /// txtStatusAddress) from the box's text on every change. Empty text clears the list.
        /// Comma-separated text adds one hex group address per part, in order. Any other text
        /// becomes a single address.
        /// </summary>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (sender != null && sender is TextBox && ((TextBox)sender).Tag != null && ((TextBox)sender).Tag is Addr_listNew)
            {
                Addr_listNew temp = (Addr_listNew)((TextBox)sender).Tag;
                if (((TextBox)sender).Text.Trim() == "")
                {
                    if (sender.Equals(txtAddress)) temp.write_group_addr.Clear();
                    else if (sender.Equals(txtStatusAddress)) temp.read_group_addr.Clear();
                }
                else
                {
                    if (((TextBox)sender).Text.Contains(","))
                    {
                        string[] strs = ((TextBox)sender).Text.Split(',');
                        // The list is cleared before the parts are added, so it mirrors the whole
                        // text rather than growing with each keystroke.
                        if (sender.Equals(txtAddress))
                        {
                            temp.write_group_addr.Clear();
                        }
                        else if (sender.Equals(txtStatusAddress))
                        {
                            temp.read_group_addr.Clear();
                        }
                        if (strs != null && strs.Length > 0)
                        {
                            for (int i = 0; i < strs.Length; i++)
                            {
                                string strAddr = strs[i];
                                string strTemp = CommonFunction.GetKNXGroupAddressAsHex(strAddr);
                                if (sender.Equals(txtAddress))
                                {
                                    temp.write_group_addr.Add(strTemp);
                                }
                                else if (sender.Equals(txtStatusAddress))
                                {
                                    temp.read_group_addr.Add(strTemp);
                                }
                            }
                        }
                    }
                    else
                    {
                        string strTemp = CommonFunction.GetKNXGroupAddressAsHex(((TextBox)sender).Text);
                        if (sender.Equals(txtAddress))
                        {
                            temp.write_group_addr.Clear();
                            temp.write_group_addr.Add(strTemp);
                        }
                        else if (sender.Equals(txtStatusAddress))
                        {
                            temp.read_group_addr.Clear();
                            temp.read_group_addr.Add(strTemp);
                        }
                    }
                }
                // The driver table's entry (Addr_list) sends and shows its own address fields,
                // so they take the lists' addresses too, and the table is sent on the next write.
                if (temp is Addr_list)
                {
                    if (sender.Equals(txtAddress)) ((Addr_list)temp).write_group_addr = string.Join(",", temp.write_group_addr);
                    else if (sender.Equals(txtStatusAddress)) ((Addr_list)temp).read_group_addr = string.Join(",", temp.read_group_addr);
                }
                // The KNX driver table is flagged for saving after every accepted change,
                // including one that clears the list.
                GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
            }
        }

        /// <summary>
        /// Reformats the box when it loses focus. isLoad is set first so the text assignments here
        /// do not re-run txtAddress_TextChanged and rewrite the address lists.
        /// </summary>
        private void txtAddress_Leave(object sender, EventArgs e)
        {
            // The text is first converted by GetKNXGroupAddressAsHex. When the box is tagged with
            // an Addr_listNew, it is then replaced by that object's formatted write or read
            // address string.
            isLoad = true;
            ((TextBox)sender).Text = CommonFunction.GetKNXGroupAddressAsHex(((TextBox)sender).Text);
            if (sender != null && sender is TextBox && ((TextBox)sender).Tag != null && ((TextBox)sender).Tag is Addr_listNew)
            {
                Addr_listNew temp = (Addr_listNew)((TextBox)sender).Tag;
                if (sender.Equals(txtAddress))
                {
                    ((TextBox)sender).Text = temp.strKNXFomatWriteGroupAddr;
                }
                else if (sender.Equals(txtStatusAddress))
                {
                    ((TextBox)sender).Text = temp.strKNXFomatReadGroupAddr;
                }
            }
            // isLoad is reset so that typing by the user is handled again.
            isLoad = false;
        }

        /// <summary>
        /// Sets can_delete on every selected scene from the menu item's Tag, which tsm_Opening sets
        /// to 1 (allow, giving "true") or 0 (giving "false"). The function grid rows are cleared,
        /// and the scene grid is invalidated so it repaints with the new flags.
        /// </summary>
        private void tsmAllowDelete_Click(object sender, EventArgs e)
        {
            if (dgvChoose.RowCount > 0)
            {
                byte intTmp = Convert.ToByte(tsmAllowDelete.Tag);
                GateWaySceneFunctionChooseTmp.Rows.Clear();
                List<sceneObj> tempObjs = new List<sceneObj>();
                for (int i = dgvChoose.RowCount - 1; i >= 0; i--)
                {
                    if (dgvChoose.Rows[i].Selected)
                    {
                        tempObjs.Add((sceneObj)dgvChoose.Rows[i].Cells[this.clSceneObj.Index].Value);
                    }
                }
                tempObjs.ForEach(t =>
                {
                    if (intTmp == 1)
                    {
                        t.can_delete = "true";
                    }
                    else
                    {
                        t.can_delete = "false";
                    }
                }
                );
                dgvChoose.Invalidate();
            }
        }

        /// <summary>
        /// Before the scene menu opens, the current row is selected so the delete toggle always
        /// acts on at least it. The item's image, text and Tag are chosen from the current scene
        /// alone: Tag 1 when its can_delete is "false", otherwise Tag 0.
        /// </summary>
        private void tsm_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgvChoose.CurrentRow != null && dgvChoose.CurrentRow.Index >= 0 )
            {
                if (!dgvChoose.Rows[dgvChoose.CurrentRow.Index].Selected) dgvChoose.Rows[dgvChoose.CurrentRow.Index].Selected = true;
                sceneObj tempT = (sceneObj)dgvChoose.Rows[dgvChoose.CurrentRow.Index].Cells[this.clSceneObj.Index].Value;
                if (tempT.can_delete != null && tempT.can_delete == "false")
                {
                    tsmAllowDelete.Image = picUndoDelete.Image;
                    tsmAllowDelete.Tag = 1;
                    tsmAllowDelete.Text = ControlCommonCscont.myLanguageList[2254].CurrentDisplay;
                }
                else
                {
                    tsmAllowDelete.Image = picAllowDelete.Image;
                    tsmAllowDelete.Tag = 0;
                    tsmAllowDelete.Text = ControlCommonCscont.myLanguageList[2255].CurrentDisplay;
                }
            }
        }

        /// <summary>
        /// Keeps the hint label 8 pixels to the right of the scene configuration label.
        /// </summary>
        private void lbSeneConfig_SizeChanged(object sender, EventArgs e)
        {
            lbHint.Left = this.lbSeneConfig.Left + this.lbSeneConfig.Width + 8;
        }

        /// <summary>
        /// Realigns lbAddress with the status label and keeps the status panel 8 pixels to the
        /// right of it.
        /// </summary>
        private void lbStatusAddress_SizeChanged(object sender, EventArgs e)
        {
            SetlbAddressLeft();
            this.pnlStatusAddress.Left = lbStatusAddress.Left + lbStatusAddress.Width + 8;
        }

        /// <summary>
        /// Right-aligns lbAddress with lbStatusAddress. With a left of 10, a status width of 100
        /// and an address width of 60, lbAddress.Left becomes 50.
        /// </summary>
        private void SetlbAddressLeft()
        {
            this.lbAddress.Left = lbStatusAddress.Left + lbStatusAddress.Width - lbAddress.Width;
        }

        /// <summary>
        /// Shows or hides the write and status address labels and panels together, so the two
        /// address rows always share one visibility.
        /// </summary>
        private void SetKnxAddressVisible(bool bl)
        {
            lbAddress.Visible = bl;
            pnlAddress.Visible = bl;
            lbStatusAddress.Visible = bl;
            pnlStatusAddress.Visible = bl;
        }
        /// <summary>
        /// Recomputes P1's height whenever P1 moves.
        /// </summary>
        private void P1_LocationChanged(object sender, EventArgs e)
        {
            SetP1Height();
        }
        /// <summary>
        /// Recomputes the hint label's width whenever the hint label moves.
        /// </summary>
        private void lbHint_LocationChanged(object sender, EventArgs e)
        {
            SetlbHintWidth();
        }

        /// <summary>
        /// Keeps pnlAddress beside lbAddress whenever the label moves.
        /// </summary>
        private void lbAddress_LocationChanged(object sender, EventArgs e)
        {
            SetpnlAddressLeft();
        }
        /// <summary>
        /// Places the address panel 8 pixels to the right of lbAddress's right edge.
        /// </summary>
        private void SetpnlAddressLeft()
        {
            this.pnlAddress.Left = lbAddress.Left + lbAddress.Width + 8;
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
