/*
 * Event handlers for a Modbus client settings panel, kept as one part of a partial user control.
 * Edits in text boxes, numeric inputs and combo boxes are written straight into the shared
 * GateWayCommonTmp.myModbusStandarClient model. The isLoad flag is checked first in those
 * handlers, so filling the controls from the model does not write the values back into it. Deletes
 * and copies gather the model objects held in each grid's hidden object column, change the model
 * lists and then call ShowInfo to rebuild the view. The mode combo chooses between two groups of
 * tabs: one for functions and templates, one for down and up scenes. The template type and subtype
 * combos are mapped to a key that picks which template attributes are shown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace LinkGateWay
{
    public partial class UserModbusClientControl : CommonUserControl.CustomUserControl
    {
        //———————用户功能———————————
        //修改模板参数编辑框宽度
        //设置编辑框布局
        private void SetModbusStanderTemplateParamTmpSize()
        {
            //绑定布局动作
            if (ModbusStanderTemplateParamTmp != null)
            {
                // Stretches the template grid down to 4 px above the bottom of pnlMain; for
                // example, a pnlMain 600 px high and a grid Top of 120 give a height of 476.
                ModbusStanderTemplateParamTmp.Height = pnlMain.Height - ModbusStanderTemplateParamTmp.Top - 4;
            }
        }

        // 展示选择模板对应的信息
        private void ShowTemplateKeyDataInfo(int RowIndex)
        {
            // The object column holds the TemplateKeyInfo for the row, and its isExtend flag
            // decides whether the data type editor is shown.
            var tmp = (GateWayCommon.TemplateKeyInfo)ModbusStanderTemplateParamTmp[ModbusStanderTemplateParamTmp.clKeyObject.Index, RowIndex].Value;
            // Visibility is set both before and after ShowInfo, so the editor ends up matching
            // isExtend whatever ShowInfo does to it in between.
            ModbusStanderTemplateDataTypeTmp.Visible = tmp.isExtend;
            ModbusStanderTemplateDataTypeTmp.ShowInfo(tmp);
            ModbusStanderTemplateDataTypeTmp.Visible = tmp.isExtend;
        }

        /// <summary>
        /// Mouse clicks and selection changes both lead to ShowTemplateKeyDataInfo, so the detail
        /// editor follows the row the user is on.
        /// </summary>
        private void ModbusStanderTemplateParamTmp_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report RowIndex -1, which is not a data row and has no object to read.
            if (e.RowIndex < 0) return;
            ShowTemplateKeyDataInfo(e.RowIndex);
        }

        private void ModbusStanderTemplateParamTmp_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows or no current cell, so nothing is shown
            // in that case.
            if (ModbusStanderTemplateParamTmp.CurrentRow != null) ShowTemplateKeyDataInfo(ModbusStanderTemplateParamTmp.CurrentRow.Index);
        }

        /// <summary>
        /// Showing or hiding the data type editor also shows or hides the hint panel beside it,
        /// placed at a fixed x and 11 px below the editor's top.
        /// </summary>
        private void ModbusStanderTemplateDataTypeTmp_VisibleChanged(object sender, EventArgs e)
        {
            // The hint panel is sent behind its siblings, so other controls that overlap it are
            // drawn on top.
            pnlHint.SendToBack();
            pnlHint.Visible = ModbusStanderTemplateDataTypeTmp.Visible;
            pnlHint.Location = new Point(657, ModbusStanderTemplateDataTypeTmp.Top + 11);
        }

        private void ModbusStanderTemplateDataTypeTmp_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the hint panel lined up with the editor when the editor moves; only the
            // vertical offset follows the editor.
            pnlHint.Location = new Point(647, ModbusStanderTemplateDataTypeTmp.Top + 11);
        }


        //修改标准架构下报告功能的宽度
        //设置编辑框布局
        private void ModbusStandarClientStandarControlTmp_LocationChanged(object sender, EventArgs e)
        {
            // Each move of the grid recomputes its size, so its right and bottom edges stay 12 px
            // inside tabFunction.
            SetModbusStandarClientStandarControlTmpSize();
        }

        //设置编辑框布局
        private void SetModbusStandarClientStandarControlTmpSize()
        {
            //绑定布局动作
            if (ModbusStandarClientStandarControlTmp != null)
            {
                // The width is measured from the grid's own Left; for example, a tab 800 px wide
                // and Left 10 give 800 - 10 - 12 = 778.
                ModbusStandarClientStandarControlTmp.Width = tabFunction.Width - ModbusStandarClientStandarControlTmp.Left - 12;
                ModbusStandarClientStandarControlTmp.Height = tabFunction.Height - ModbusStandarClientStandarControlTmp.Top - 12;
            }
        }

        //修改自定义架构下报告功能的宽度
        //设置编辑框布局
        private void ModbusStandarClientCustomControlReport_LocationChanged(object sender, EventArgs e)
        {
            // Same layout rule as the standard grid, applied to the report grid inside tabUp.
            SetModbusStandarClientCustomControlReportSize();
        }

        //设置编辑框布局
        private void SetModbusStandarClientCustomControlReportSize()
        {
            //绑定布局动作
            if (ModbusStandarClientCustomControlReport != null)
            {
                // A 12 px margin is kept on the right and bottom of tabUp, measured from the
                // grid's current position.
                ModbusStandarClientCustomControlReport.Width = tabUp.Width - ModbusStandarClientCustomControlReport.Left - 12;
                ModbusStandarClientCustomControlReport.Height = tabUp.Height - ModbusStandarClientCustomControlReport.Top - 12;
            }
        }

        //修改自定义架构下读写功能的宽度
        //设置编辑框布局
        private void ModbusStandarClientCustomControlWR_LocationChanged(object sender, EventArgs e)
        {
            // Same layout rule, applied to the read/write grid inside tabDown.
            SetModbusStandarClientCustomControlWRSize();
        }
        //设置编辑框布局
        private void SetModbusStandarClientCustomControlWRSize()
        {
            //绑定布局动作
            if (ModbusStandarClientCustomControlWR != null)
            {
                // A 12 px margin is kept on the right and bottom of tabDown.
                ModbusStandarClientCustomControlWR.Width = tabDown.Width - ModbusStandarClientCustomControlWR.Left - 12;
                ModbusStandarClientCustomControlWR.Height = tabDown.Height - ModbusStandarClientCustomControlWR.Top - 12;
            }
        }

        //修改modbus基础参数
        // tcp port 
        private void txtPort_AccountChanged(object sender, EventArgs e)
        {
            // During loading the box is being filled from the model, so writing back is skipped.
            if (isLoad) return;
            // Each link in the chain is checked, because the client, its base config or its inner
            // config may not exist yet.
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null && GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
            {
                // The text is passed through IsNumStringMode with bounds 1 and 65535 before being
                // parsed, and Convert.ToInt32 throws if the result is not an integer string.
                GateWayCommonTmp.myModbusStandarClient.baseConfig.config.tcpPort = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtPort.Text, 1, 65535, null, false, false));
            }
        }

        /// <summary>
        /// When focus leaves, the box is rewritten with the same normalized string that the change
        /// handler stored, so the text and the model match.
        /// </summary>
        private void txtPort_Leave(object sender, EventArgs e)
        {
            txtPort.Text = ControlCommonFunction.IsNumStringMode(txtPort.Text, 1, 65535, null, false, false);
        }

        //HOST IP CHANGE
        private void txtHostIP_FieldChangedEvent(object sender, IPAddressControlLib.FieldChangedEventArgs e)
        {
            // Loading guard; the address text is stored as typed whenever any field of the IP
            // control changes.
            if (isLoad) return;
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null && GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
            {
                // The whole control's Text is stored, not just the field that changed.
                GateWayCommonTmp.myModbusStandarClient.baseConfig.config.tcpIpAddr = this.txtHostIP.Text;
            }
        }

        /// <summary>
        /// The poll interval lives on baseConfig itself, so only the client and baseConfig need to
        /// exist.
        /// </summary>
        private void numInterval_ValueChangedEvent(object sender, float value)
        {
            // Skipped during loading, like the other model writers.
            if (isLoad) return;
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null)
            {
                // Convert.ToInt32 on a float rounds to the nearest integer and rounds halves to
                // even, so 2.5 gives 2 and 3.5 gives 4.
                GateWayCommonTmp.myModbusStandarClient.baseConfig.pollInterval = Convert.ToInt32(value);
            }
        }

        //按钮【添加输入状态】实现
        private void btnAddFunction_Click(object sender, EventArgs e)
        {
            // The third argument is false here and true in customButton1_Click; otherwise the two
            // buttons open the same dialog.
            UserGateWayAddModbusFunction ufrm = new UserGateWayAddModbusFunction(this, GateWayCommonTmp, false);
            // The dialog is modal and owned by the parent form, so this control waits until it
            // closes.
            ufrm.ShowDialog(ParentForm);
        }

        //按钮【报告状态】实现
        private void btnAddStatus_Click(object sender, EventArgs e)
        {
            // Passes the client's customize object so the dialog works on the custom scene lists;
            // it throws if myModbusStandarClient is null.
            FrmAddFunctionForModbusStandarClientCustom ufrm = new FrmAddFunctionForModbusStandarClientCustom(this, GateWayCommonTmp.myModbusStandarClient.customize, ProjectStructTmp, GateWayCommonTmp, true);
            ufrm.ShowDialog(ParentForm);
        }

        //选项卡切换触发事件
        private void tabConfig_SelectedIndexChanged(object sender, NeoTabControlLibrary.SelectedIndexChangedEventArgs e)
        {
            // Each tab switch rebuilds the shown data from the model through ShowInfo.
            ShowInfo();
        }

        /// <summary>
        /// The three helpers below right-align an add button in its tab with a 12 px margin; for
        /// example, a tab 800 px wide and a button 100 px wide give Left = 688.
        /// </summary>
        private void SetbtnAddDownLeft()
        {
            // Uses tabDown's width, so it must be called again after tabDown is resized.
            btnAddDown.Left = tabDown.Width - btnAddDown.Width - 12;
        }

        private void SetbtnAddStatusLeft()
        {
            // Aligns the report scene button inside tabUp.
            btnAddStatus.Left = tabUp.Width - btnAddStatus.Width - 12;
        }

        private void SetbtnAddFunctionLeft()
        {
            // Aligns the function button inside tabFunction.
            btnAddFunction.Left = tabFunction.Width - btnAddFunction.Width - 12;
        }
        //切换自定义模式数据存储类型
        private void cbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is selected, which happens while the list is cleared, so no
            // value is written.
            if (isLoad) return;
            if (cbDataType.SelectedIndex < 0) return;
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.customize != null)
            {
                // Index 0 stores "hex" and every other index stores "string", so the order of
                // items in cbDataType must match this mapping.
                if (cbDataType.SelectedIndex == 0) GateWayCommonTmp.myModbusStandarClient.customize.dataType = "hex";
                else GateWayCommonTmp.myModbusStandarClient.customize.dataType = "string";
            }
        }

        //删除选中功能输入功能
        private void tsmDeleteFunction_Click(object sender, EventArgs e)
        {
            // Any exception is only written to debug output; if it is thrown partway through the
            // removals, the earlier ones stay and ShowInfo is not called.
            try
            {
                if (ModbusStandarClientCustomControlWR != null && ModbusStandarClientCustomControlWR.RowCount > 0)
                {
                    List<GateWayCommon.ModbusStandarClientCustomizeDownUp> FunctionLists = new List<GateWayCommon.ModbusStandarClientCustomizeDownUp>();
                    // Rows are read from last to first; only the model list is changed here, and
                    // the grid is rebuilt afterwards by ShowInfo.
                    for (int i = ModbusStandarClientCustomControlWR.RowCount - 1; i >= 0; i--)
                    {
                        if (ModbusStandarClientCustomControlWR.Rows[i].Selected)
                        {
                            // The hidden object column holds the model entry itself, so removing
                            // it from the down list removes that scene.
                            GateWayCommon.ModbusStandarClientCustomizeDownUp mtmp = (GateWayCommon.ModbusStandarClientCustomizeDownUp)ModbusStandarClientCustomControlWR.Rows[i].Cells[ModbusStandarClientCustomControlWR.clSceneObject.Index].Value;
                            // Contains guards against collecting the same entry twice when more
                            // than one selected row refers to it.
                            if (!FunctionLists.Contains(mtmp)) FunctionLists.Add(mtmp);
                        }
                    }
                    FunctionLists.ForEach(t =>
                    {
                        GateWayCommonTmp.myModbusStandarClient.customize.down.Remove(t);
                    });
                    // The grid is refreshed only when there was at least one row to check.
                    ShowInfo();
                }
            }
            catch (Exception fle) { Debug.WriteLine(fle.ToString()); }
        }

        //删除选中报告场景
        private void tsmDeleteUp_Click(object sender, EventArgs e)
        {
            // Same delete pattern as for the read/write grid, but on the report grid and the
            // customize up list.
            try
            {
                if (ModbusStandarClientCustomControlReport != null && ModbusStandarClientCustomControlReport.RowCount > 0)
                {
                    List<GateWayCommon.ModbusStandarClientCustomizeDownUp> FunctionLists = new List<GateWayCommon.ModbusStandarClientCustomizeDownUp>();
                    for (int i = ModbusStandarClientCustomControlReport.RowCount - 1; i >= 0; i--)
                    {
                        if (ModbusStandarClientCustomControlReport.Rows[i].Selected)
                        {
                            // Entries are taken from the report grid's object column.
                            GateWayCommon.ModbusStandarClientCustomizeDownUp mtmp = (GateWayCommon.ModbusStandarClientCustomizeDownUp)ModbusStandarClientCustomControlReport.Rows[i].Cells[ModbusStandarClientCustomControlReport.clSceneObject.Index].Value;
                            if (!FunctionLists.Contains(mtmp)) FunctionLists.Add(mtmp);
                        }
                    }
                    FunctionLists.ForEach(t =>
                    {
                        // Entries not found in the up list are passed over by Remove without
                        // error.
                        GateWayCommonTmp.myModbusStandarClient.customize.up.Remove(t);
                    });
                    ShowInfo();
                }
            }
            catch (Exception fle) { Debug.WriteLine(fle.ToString()); }
        }

        //复制选中状态到报告中
        private void tsmCopy_Click(object sender, EventArgs e)
        {
            // Selected read/write scenes are added to the report list; unlike the deletes, this
            // handler has no try/catch.
            if (ModbusStandarClientCustomControlWR != null && ModbusStandarClientCustomControlWR.RowCount > 0)
            {
                List<GateWayCommon.ModbusStandarClientCustomizeDownUp> FunctionLists = new List<GateWayCommon.ModbusStandarClientCustomizeDownUp>();
                for (int i = ModbusStandarClientCustomControlWR.RowCount - 1; i >= 0; i--)
                {
                    if (ModbusStandarClientCustomControlWR.Rows[i].Selected)
                    {
                        GateWayCommon.ModbusStandarClientCustomizeDownUp mtmp = (GateWayCommon.ModbusStandarClientCustomizeDownUp)ModbusStandarClientCustomControlWR.Rows[i].Cells[ModbusStandarClientCustomControlWR.clSceneObject.Index].Value;
                        if (!FunctionLists.Contains(mtmp)) FunctionLists.Add(mtmp);
                    }
                }
                FunctionLists.ForEach(t =>
                {
                    // An entry is skipped when an up entry with the same sid already exists, so
                    // copying the same scene twice adds it once.
                    if (GateWayCommonTmp.myModbusStandarClient.customize.up.Where(p => p.sid == t.sid).Count() == 0)
                        GateWayCommonTmp.myModbusStandarClient.customize.up.Add(t);
                });
                // Rebuilds the view so the report grid shows the entries just added.
                ShowInfo();
            }
        }

        /// <summary>
        /// Mode 0 shows the function and template tabs, and mode 1 shows the down and up tabs with
        /// the data type selector.
        /// </summary>
        private void cbConfigMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The data type label and combo are shown only in mode 1, where
            // cbDataType_SelectedIndexChanged is used.
            lbDataType.Visible = cbConfigMode.SelectedIndex == 1;
            cbDataType.Visible = cbConfigMode.SelectedIndex == 1;
            if (cbConfigMode.SelectedIndex == 0)
            {
                // Each Contains check stops a page from being added twice or removed when it is
                // absent, so the handler can run many times.
                if (tabConfig.TabPages.Contains(tabDown)) tabConfig.TabPages.Remove(tabDown);
                if (tabConfig.TabPages.Contains(tabUp)) tabConfig.TabPages.Remove(tabUp);
                if (!tabConfig.TabPages.Contains(tabFunction)) tabConfig.TabPages.Add(tabFunction);
                if (!tabConfig.TabPages.Contains(tabTemplate)) tabConfig.TabPages.Add(tabTemplate);
            }
            else if (cbConfigMode.SelectedIndex == 1)
            {
                if (!tabConfig.TabPages.Contains(tabDown)) tabConfig.TabPages.Add(tabDown);
                if (!tabConfig.TabPages.Contains(tabUp)) tabConfig.TabPages.Add(tabUp);
                if (tabConfig.TabPages.Contains(tabFunction)) tabConfig.TabPages.Remove(tabFunction);
                if (tabConfig.TabPages.Contains(tabTemplate)) tabConfig.TabPages.Remove(tabTemplate);
            }
            // The tab layout is updated even during loading, but the mode is written to the model
            // only for user changes.
            if (isLoad) return;
            // The selected index is stored as is, so the order of items in cbConfigMode is what
            // the model uses.
            GateWayCommonTmp.myModbusStandarClient.mode = cbConfigMode.SelectedIndex;
        }

        private void customButton1_Click(object sender, EventArgs e)
        {
            UserGateWayAddModbusFunction ufrm = new UserGateWayAddModbusFunction(this, GateWayCommonTmp, true);
            ufrm.ShowDialog(ParentForm);
        }

        //删除选中输入状态和功能
        private void cmsDeleteFunction_Click(object sender, EventArgs e)
        {
            // Errors are only logged, and no refresh happens when one is thrown.
            try
            {
                if (ModbusStandarClientStandarControlTmp != null && ModbusStandarClientStandarControlTmp.RowCount > 0)
                {
                    List<GateWayCommon.ModbusCommonObjectsInfo> FunctionLists = new List<GateWayCommon.ModbusCommonObjectsInfo>();
                    for (int i = ModbusStandarClientStandarControlTmp.RowCount - 1; i >= 0; i--)
                    {
                        if (ModbusStandarClientStandarControlTmp.Rows[i].Selected)
                        {
                            // Entries are taken from the standard grid's hidden object column as
                            // ModbusCommonObjectsInfo.
                            GateWayCommon.ModbusCommonObjectsInfo mtmp = (GateWayCommon.ModbusCommonObjectsInfo)ModbusStandarClientStandarControlTmp.Rows[i].Cells[ModbusStandarClientStandarControlTmp.clSceneObject.Index].Value;
                            if (!FunctionLists.Contains(mtmp)) FunctionLists.Add(mtmp);
                        }
                    }

                    FunctionLists.ForEach(t =>
                    {
                        // A matching entry in SidLists gets isDeleteSidInfo set before the object
                        // is removed from the client's object list.
                        if (GateWayCommonTmp.SidLists.objects.Where(p => p.sid == t.sid).Count() > 0)
                        {
                            // Only the first SidLists entry with this sid is flagged.
                            var tmpSid = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == t.sid).FirstOrDefault();
                            tmpSid.isDeleteSidInfo = true;
                        }
                        // The object is removed whether or not a sid entry matched.
                        GateWayCommonTmp.myModbusStandarClient.objects.Remove(t);
                       
                    });
                    // Rebuilds the grid so it no longer shows the deleted objects.
                    ShowInfo();
                }
            }
            catch (Exception fle) { Debug.WriteLine(fle.ToString()); }
        }


        // 当模板选择类型发生变化的时候 更新匹配的小的所有列表
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subtype panel is shown first and hidden again below if the chosen type has no
            // subtype list.
            pnlType2.Visible = true;
            // Clears the old subtype items so entries from an earlier type never stay in the list.
            cbSmall.Items.Clear();
            if (cbType.Text == ControlCommonCscont.myLanguageList[1037].CurrentDisplay)
            {
                // This type lists four subtypes taken from consecutive language entries.
                for (int i = 1050; i <= 1053; i++) cbSmall.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                lbSmallType.Text = ControlCommonCscont.myLanguageList[1059].CurrentDisplay;
            }
            else if (cbType.Text == ControlCommonCscont.myLanguageList[1038].CurrentDisplay)
            {
                for (int i = 1055; i <= 1058; i++)
                {
                    // One index in the range is left out, so this type lists three entries from
                    // the range plus one more added below.
                    if (i == 1056) continue;
                    cbSmall.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }
                // The extra entry comes from a separate language index outside the loop's range.
                cbSmall.Items.Add(ControlCommonCscont.myLanguageList[2050].CurrentDisplay);
                lbSmallType.Text = ControlCommonCscont.myLanguageList[1060].CurrentDisplay;
            }
            else if (cbType.Text == ControlCommonCscont.myLanguageList[1040].CurrentDisplay)
            {
                for (int i = 1387; i <= 1404; i++)
                {
                    // One index is left out, so 17 of the 18 entries in the range are listed.
                    if (i == 1388) continue;
                    cbSmall.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                }
                lbSmallType.Text = ControlCommonCscont.myLanguageList[1405].CurrentDisplay;
            }
            else
            {
                // Other types have no subtype, and ShowTemplateInfo maps them by cbType alone.
                pnlType2.Visible = false;
            }
            // isLoad suppresses cbSmall_SelectedIndexChanged while the first item is picked, so
            // ShowTemplateInfo runs once below instead of twice; isLoad is left false afterwards.
            isLoad = true;
            if (cbSmall.Items.Count > 0) cbSmall.SelectedIndex = 0;
            isLoad = false;
            // Runs even when no subtypes were added, so types without subtypes still show their
            // template.
            ShowTemplateInfo();
        }

        private void cbSmall_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while cbType_SelectedIndexChanged is choosing the default subtype.
            if (isLoad) return;
            ShowTemplateInfo();
        }

        //展示对应的模板信息
        private void ShowTemplateInfo()
        {
            // Stays empty when the type or subtype text matches no branch, and then nothing is
            // refreshed.
            string strSPK = "";
            // Matching compares against the current display strings in the language list, so the
            // combo items must come from the same entries.
            if (cbType.Text == ControlCommonCscont.myLanguageList[1037].CurrentDisplay)
            {
                if (cbSmall.Text == ControlCommonCscont.myLanguageList[1050].CurrentDisplay)
                { strSPK = "light.switch"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1051].CurrentDisplay)
                { strSPK = "light.dimming"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1052].CurrentDisplay)
                { strSPK = "light.cct"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1053].CurrentDisplay)
                { strSPK = "light.rgb"; }
            }
            else if (cbType.Text == ControlCommonCscont.myLanguageList[1038].CurrentDisplay)
            {
                if (cbSmall.Text == ControlCommonCscont.myLanguageList[1055].CurrentDisplay)
                { strSPK = "curtain.switch"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1057].CurrentDisplay)
                { strSPK = "curtain.trietex"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1058].CurrentDisplay)
                { strSPK = "curtain.roller"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[2050].CurrentDisplay)
                { strSPK = "curtain.dream"; }
            }
            else if (cbType.Text == ControlCommonCscont.myLanguageList[1041].CurrentDisplay)
            {
                // Types with no subtype list are mapped from cbType alone, whatever cbSmall holds.
                strSPK = "hvac.ac";
            }
            else if (cbType.Text == ControlCommonCscont.myLanguageList[1042].CurrentDisplay)
            {
                strSPK = "hvac.floorHeat";
            }
            else if (cbType.Text == ControlCommonCscont.myLanguageList[1043].CurrentDisplay)
            {
                strSPK = "av.music";
            }
            else if (cbType.Text == ControlCommonCscont.myLanguageList[1047].CurrentDisplay)
            {
                strSPK = "hvac.airFresh";
            }
            else if (cbType.Text == ControlCommonCscont.myLanguageList[1040].CurrentDisplay)
            {
                // Each sensor subtype maps to its own key; the order of checks does not matter
                // because each display string is compared for equality.
                if (cbSmall.Text == ControlCommonCscont.myLanguageList[1387].CurrentDisplay)
                { strSPK = "sensor.environment"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1388].CurrentDisplay)
                { strSPK = "sensor.megahealth"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1389].CurrentDisplay)
                { strSPK = "sensor.smoke"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1390].CurrentDisplay)
                { strSPK = "sensor.water"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1391].CurrentDisplay)
                { strSPK = "sensor.gas"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1392].CurrentDisplay)
                { strSPK = "sensor.tvoc"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1393].CurrentDisplay)
                { strSPK = "sensor.co2"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1394].CurrentDisplay)
                { strSPK = "sensor.pm25"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1395].CurrentDisplay)
                { strSPK = "sensor.shanlan"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1396].CurrentDisplay)
                { strSPK = "sensor.duishe"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1397].CurrentDisplay)
                { strSPK = "sensor.ultrasonic"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1398].CurrentDisplay)
                { strSPK = "sensor.pir"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1399].CurrentDisplay)
                { strSPK = "sensor.doorwindow"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1400].CurrentDisplay)
                { strSPK = "sensor.humidity"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1401].CurrentDisplay)
                { strSPK = "sensor.temperature"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1402].CurrentDisplay)
                { strSPK = "sensor.light"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1403].CurrentDisplay)
                { strSPK = "sensor.dryContact"; }
                else if (cbSmall.Text == ControlCommonCscont.myLanguageList[1404].CurrentDisplay)
                { strSPK = "sensor.help"; }
            }
            // With no key, the template grid keeps what it showed before.
            if (strSPK != "")
            {
                // AddAttributeToTemplate is called with the key before the filter, so the filter
                // sees the client's template list after that call.
                AddAttributeToTemplate(GateWayCommonTmp, strSPK);
                // Only template entries whose spk equals the key are passed to the grid.
                var tmpTemplate = GateWayCommonTmp.myModbusStandarClient.template.Where(p => p.spk == strSPK).ToList();
                // The grid gets both the key and the filtered list.
                if (ModbusStanderTemplateParamTmp != null) ModbusStanderTemplateParamTmp.ShowTemplateInfo(strSPK, tmpTemplate);
            }
        }
    }
}
