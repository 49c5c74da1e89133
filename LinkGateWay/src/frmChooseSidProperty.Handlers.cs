/*
 * Backs a form whose PageList grid lists the attributes of one object, sidObjectTmp, so the user
 * can tick attributes, edit level descriptions and add sensor level ranges. AddObject appends rows
 * and can place an editor grid over a row. DgvParam_SizeChanged makes that row tall enough for the
 * editor, and SetControlTop keeps each editor aligned when the grid scrolls. Grid handlers change
 * sidObjectTmp and then call LoadList to rebuild the rows. Two fields are shared across handlers:
 * isLoad, which silences them while rows are being filled, and strCurrentSelectedKey, the key the
 * user last picked, which the level-range handlers read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    public partial class frmChooseSidProperty : Form
    {
        /// <summary>
        /// Appends one row whose five values must follow the column order: check state, two display
        /// strings, the key and the attribute object. With isSetValue, an editor grid is created:
        /// SettingAttributRange when isRange is set, otherwise ChooseAttributValue, but only when
        /// Function is an UploadProjectInfoToClound.Function. The editor is added to PageList's own
        /// controls and placed over the lower part of the new row.
        /// </summary>
        void AddObject(bool bl, string strName1, string strName2, string key, object Function = null, bool isSetValue = false, bool isRange = false)
        {
            object[] obj = { bl, strName1, strName2, key, Function };
            PageList.Rows.Add(obj);

            if (isSetValue)
            {
                DataGridView c = null;
                int Height = 0;
                if (Function != null)
                {
                    // Only level-config rows get an editable status cell;
                    // PageList_CellValueChanged writes that text into the config's desc.
                    if (Function is GateWayCommon.SidObjAdditionalLevelConfigs)
                        PageList.Rows[PageList.RowCount - 1].Cells[clStatus.Index].ReadOnly = false;

                    if (isRange)
                        c = new SettingAttributRange(sidObjectTmp, Function);
                    else
                    {
                        if (Function is UploadProjectInfoToClound.Function)
                        {
                            c = new ChooseAttributValue(sidObjectTmp, (UploadProjectInfoToClound.Function)Function);
                        }
                    }
                }

                // The row index is kept on the editor so SetControlTop can later find its position
                // again by adding up the heights of the rows above it.
                if (c is ChooseAttributValue)
                {
                    (c as ChooseAttributValue).LoadItems();
                    (c as ChooseAttributValue).RowIndex = PageList.RowCount - 1;
                }
                else if (c is SettingAttributRange)
                {
                    (c as SettingAttributRange).LoadItems();
                    (c as SettingAttributRange).RowIndex = PageList.RowCount - 1;
                }
                // The editor spans the width to the right of the check and property columns, less
                // 20 pixels.
                c.Width = PageList.Width - 20 - clCheck.Width - clPrperty.Width;
                PageList.Controls.Add(c);

                // Adds up the heights of every row before the new one, which is always the last
                // row. Example: with three rows of 30 pixels each, i runs over 0 and 1, so Height
                // is 60.
                for (int i = 0; i < PageList.RowCount - 1; i++)
                {
                    Height += PageList.Rows[i].Height;
                }
                // One template row height is added so the editor starts below the row's own text
                // line. The scroll offset is subtracted so the editor follows the visible part of
                // the grid.
                c.Location = new Point(clCheck.Width + clPrperty.Width, Height + c.RowTemplate.Height - PageList.VerticalScrollingOffset);



                // Runs after the editor has its size, so the row is grown to hold it.
                DgvParam_SizeChanged(c, PageList.RowCount - 1);


            }
        }

        /// <summary>
        /// Row height is the template height plus the editor's height. Bottom padding equal to the
        /// editor's height on the three text cells keeps their content in the top strip, leaving
        /// the rest blank under the editor. Example: template 30 and editor 90 give a 120-pixel row
        /// with 90 pixels of bottom padding.
        /// </summary>
        private void DgvParam_SizeChanged(DataGridView dgv, int RowIndex)
        {
            int clHeight = dgv.Height;
            PageList.Rows[RowIndex].Height = dgv.RowTemplate.Height + clHeight;
            PageList.Rows[RowIndex].Cells[clCheck.Index].Style.Padding = new System.Windows.Forms.Padding(12, 1, 1, clHeight);
            PageList.Rows[RowIndex].Cells[clPrperty.Index].Style.Padding = new System.Windows.Forms.Padding(12, 1, 1, clHeight);
            PageList.Rows[RowIndex].Cells[clStatus.Index].Style.Padding = new System.Windows.Forms.Padding(4, 1, 1, clHeight);

        }

        #region Grid event handle

        /// <summary>
        /// Every cell's background and content are drawn as usual. Then a one-pixel line in a fixed
        /// grey is drawn along the top edge of each cell from row 1 down, which separates the rows.
        /// Setting Handled stops the grid's default painting, so its own gridlines are not drawn.
        /// </summary>
        private void PageList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);

            if (e.RowIndex >= 1)
            {
                using (Pen borderPen = new Pen(Color.FromArgb(204, 204, 204)))
                {
                    e.Graphics.DrawLine(borderPen, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.X + e.CellBounds.Width - 1, e.CellBounds.Y);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// When sidObjectTmp.src is "JMAirConditioner", every row whose property text differs from
        /// language entry 2951 gets a disabled, read-only check cell. Only that one attribute can
        /// then be toggled. The cast expects clCheck cells to be CustomCheckBoxCell, and the
        /// property cell must hold a value.
        /// </summary>
        private void PageList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (sidObjectTmp != null && sidObjectTmp.src == "JMAirConditioner")
            {
                if (PageList.Rows[e.RowIndex].Cells[clPrperty.Index].Value.ToString() != ControlCommonCscont.myLanguageList[2951].CurrentDisplay)
                {
                    (PageList.Rows[e.RowIndex].Cells[clCheck.Index] as CustomCheckBoxCell).isShowDisable = true;
                    PageList.Rows[e.RowIndex].Cells[clCheck.Index].ReadOnly = true;
                }
            }
            // Odd rows (1, 3, 5, …) get a shaded background, which gives alternate row striping.
            if (e.RowIndex % 2 != 0)
            {
                PageList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        /// <summary>
        /// Acts only after loading has finished, on a real cell that holds a value. Any exception
        /// is written to the debug output and swallowed, so an edit that fails partway leaves
        /// whatever changes were already made.
        /// </summary>
        private void PageList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                if (PageList[e.ColumnIndex, e.RowIndex].Value == null) return;

                string value = PageList[e.ColumnIndex, e.RowIndex].Value.ToString();
                string strkey = PageList[clKey.Index, e.RowIndex].Value.ToString();
                if (e.ColumnIndex == clCheck.Index)
                {
                    // For these two spk values, the check box does not touch the attribute list.
                    // It sets extend to a fixed JSON flag or clears it, and the grid is not
                    // reloaded.
                    if (sidObjectTmp.spk == "energy.inverter.altevo" || sidObjectTmp.spk == "acst.parent")
                    {
                        if (value.ToLower() == "true")
                        {
                            sidObjectTmp.extend = "{\"altevo\":true}";
                        }
                        else
                        {
                            sidObjectTmp.extend = "";
                        }

                    }
                    else
                    {
                        // Ticking a row passes its key to GateWayCommon.CheckSidObjectAttribut,
                        // with sidObjectTmp as both the target and the last argument.
                        if (value.ToLower() == "true")
                        {
                            GateWayCommon.CheckSidObjectAttribut(sidObjectTmp, isNewSpk, null, strkey, sidObjectTmp);
                        }
                        else
                        {
                            // Unticking a level-config row removes that config object from an
                            // attrKeyConfigs entry. Nothing happens when attrKeyConfigs is empty.
                            if (PageList[clAttributObject.Index, e.RowIndex].Value != null
                                && PageList[clAttributObject.Index, e.RowIndex].Value is GateWayCommon.SidObjAdditionalLevelConfigs)
                            {
                                if (sidObjectTmp.attrKeyConfigs.Count > 0)
                                {
                                    GateWayCommon.SidObjAdditionalLevelConfigs sidObjAdditionalLevelConfigs = (GateWayCommon.SidObjAdditionalLevelConfigs)PageList[clAttributObject.Index, e.RowIndex].Value;
                                    // Environment sensors keep one entry per measured key, so the
                                    // entry is found by strCurrentSelectedKey. When that key is
                                    // empty it is first filled in from the current row. Other
                                    // sensors use the first entry.
                                    if (sidObjectTmp.spk == "sensor.environment.hailin" || sidObjectTmp.spk == "sensor.environment")
                                    {
                                        if (strCurrentSelectedKey == "")
                                        {
                                            strCurrentSelectedKey = getCurrentKeyFromRowindex();
                                        }
                                        // If no entry has that key, nothing is removed.
                                        if (sidObjectTmp.attrKeyConfigs.FirstOrDefault(p => p.key == strCurrentSelectedKey) != null)
                                        {
                                            sidObjectTmp.attrKeyConfigs.Where(p => p.key == strCurrentSelectedKey).First().configs.Remove(sidObjAdditionalLevelConfigs);
                                        }
                                    }
                                    else
                                    {
                                        sidObjectTmp.attrKeyConfigs[0].configs.Remove(sidObjAdditionalLevelConfigs);
                                    }
                                }
                            }
                            else
                            {
                                // A plain attribute row removes the first attribute with the row's
                                // key; an absent key changes nothing.
                                if (sidObjectTmp.attributes.Where(p => p.key == strkey).Count() > 0)
                                {
                                    var f = sidObjectTmp.attributes.Where(p => p.key == strkey).FirstOrDefault();
                                    sidObjectTmp.attributes.Remove(f);
                                }
                            }

                        }

                        // Rebuilds the grid from the changed model. It runs only in this branch,
                        // not after the extend toggle above.
                        LoadList();
                    }

                }
                else if (e.ColumnIndex == clStatus.Index)
                {
                    // Editing the status cell of a level-config row renames that config by writing
                    // the new text into desc. Nothing happens when attrKeyConfigs is empty.
                    if (PageList[clAttributObject.Index, e.RowIndex].Value != null
                        && PageList[clAttributObject.Index, e.RowIndex].Value is GateWayCommon.SidObjAdditionalLevelConfigs)
                    {
                        if (sidObjectTmp.attrKeyConfigs.Count > 0)
                        {
                            GateWayCommon.SidObjAdditionalLevelConfigs sidObjAdditionalLevelConfigs = (GateWayCommon.SidObjAdditionalLevelConfigs)PageList[clAttributObject.Index, e.RowIndex].Value;
                            sidObjAdditionalLevelConfigs.desc = value;
                        }
                    }
                }

            }
            catch (Exception v)
            {
                Debug.WriteLine(v.ToString());
            }
        }

        /// <summary>
        /// Handles each visible editor grid among PageList's child controls; hidden ones are left
        /// as they are. Each is brought to the front so it draws over the cells. Its top is worked
        /// out the same way as in AddObject: the heights of the rows above its RowIndex, plus one
        /// template row, minus the scroll offset. Its left edge and width are set again as well.
        /// </summary>
        private void SetControlTop()
        {
            for (int i = 0; i < PageList.Controls.Count; i++)
            {
                Control t = PageList.Controls[i];

                if (t != null)
                {
                    if (t is ChooseAttributValue || t is SettingAttributRange)
                    {
                        if (t.Visible)
                        {
                            t.BringToFront();
                            int Height = 0;
                            if (t is ChooseAttributValue)
                            {
                                for (int j = 0; j < (t as ChooseAttributValue).RowIndex; j++)
                                {
                                    Height += PageList.Rows[j].Height;
                                }
                            }
                            else if (t is SettingAttributRange)
                            {
                                for (int j = 0; j < (t as SettingAttributRange).RowIndex; j++)
                                {
                                    Height += PageList.Rows[j].Height;
                                }
                            }
                            t.Left = clCheck.Width + clPrperty.Width;
                            t.Top = Height + PageList.RowTemplate.Height - PageList.VerticalScrollingOffset;
                            t.Width = PageList.Width - 20 - clCheck.Width - clPrperty.Width;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Scrolling moves the cells but not the child controls, so their positions are worked out
        /// again on every scroll.
        /// </summary>
        private void PageList_Scroll(object sender, ScrollEventArgs e)
        {
            SetControlTop();
        }

        private void btnCloseLogin_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies clones of sidObjectTmp's attributes into every other object in
        /// GateWayCommonTmp.SidLists.objects that has the same spk, replacing their lists. Equals
        /// skips sidObjectTmp itself. The wait cursor shows while the loop runs.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (GateWayCommon.sidObject sidObject in GateWayCommonTmp.SidLists.objects)
            {
                if (!sidObject.Equals(sidObjectTmp))
                {
                    if (sidObject.spk == sidObjectTmp.spk)
                    {
                        sidObject.attributes.Clear();
                        for (int i = 0; i < sidObjectTmp.attributes.Count; i++)
                            sidObject.attributes.Add(sidObjectTmp.attributes[i].Clone());
                    }
                }
            }

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Builds a new level config with the description from language entry 509, a colour string,
        /// and start and end of "0". It then opens FrmAddSensorRange modally with that config.
        /// attrKeyConfigs is created first if it is null.
        /// </summary>
        private void btnSensorLevel_Click(object sender, EventArgs e)
        {
            if (sidObjectTmp.attrKeyConfigs == null)
                sidObjectTmp.SetattrKeyConfigsIniWhenEmpty();

            GateWayCommon.SidObjAdditionalLevelConfigs obj = new GateWayCommon.SidObjAdditionalLevelConfigs();
            obj.desc = ControlCommonCscont.myLanguageList[509].CurrentDisplay;
            obj.color = "0x00000000";
            obj.start = "0"; obj.end = "0";
            // Environment sensors can hold several keys. A keyless entry is dropped, and an entry
            // for the selected key is created if missing. The key and unit are set only for the
            // five keys listed; the type is always "interval".
            if (sidObjectTmp.spk == "sensor.environment.hailin" || sidObjectTmp.spk == "sensor.environment")
            {
                if (sidObjectTmp.attrKeyConfigs.FirstOrDefault(p => p.key == null) != null) sidObjectTmp.attrKeyConfigs.Remove(sidObjectTmp.attrKeyConfigs.First(p => p.key == null));

                // An empty selection falls back to the nearest key at or above the current row.
                if (strCurrentSelectedKey == "")
                {
                    strCurrentSelectedKey = getCurrentKeyFromRowindex();
                }
                if (sidObjectTmp.attrKeyConfigs.FirstOrDefault(p => p.key == strCurrentSelectedKey) == null)
                {
                    GateWayCommon.SidObjAdditionalConfigs obj1 = new GateWayCommon.SidObjAdditionalConfigs();
                    if (strCurrentSelectedKey == "co2")
                    {
                        obj1.key = "co2";
                        obj1.unit = "ppm";
                    }
                    else if (strCurrentSelectedKey == "pm25")
                    {
                        obj1.key = "pm25";
                        obj1.unit = "ug/m^3";
                    }
                    else if (strCurrentSelectedKey == "humidity")
                    {
                        obj1.key = "humidity";
                        obj1.unit = "%";
                    }
                    else if (strCurrentSelectedKey == "temperature")
                    {
                        obj1.key = "temperature";
                        obj1.unit = CsConst.TemperatureUnitC;
                    }
                    else if (strCurrentSelectedKey == "tvoc")
                    {
                        obj1.key = "tvoc";
                        obj1.unit = "mg/m^3";
                    }
                    obj1.type = "interval";
                    sidObjectTmp.attrKeyConfigs.Add(obj1);
                }
                // The selected key is passed on so the dialog works on the matching entry.
                FrmAddSensorRange frmAddSensorRange = new FrmAddSensorRange(GateWayCommonTmp, sidObjectTmp, obj, this, strCurrentSelectedKey);
                frmAddSensorRange.ShowDialog(this);

            }
            else
            {
                // A single-value sensor is given one entry, chosen by its spk, but only while
                // attrKeyConfigs is empty. Any other spk leaves the list empty. The dialog gets a
                // null key.
                if (!(sidObjectTmp.attrKeyConfigs.Count > 0))
                {
                    if (sidObjectTmp.spk == "sensor.co2")
                    {
                        GateWayCommon.SidObjAdditionalConfigs obj1 = new GateWayCommon.SidObjAdditionalConfigs();
                        obj1.key = "co2";
                        obj1.unit = "ppm";
                        obj1.type = "interval";
                        sidObjectTmp.attrKeyConfigs.Add(obj1);
                    }
                    else if (sidObjectTmp.spk == "sensor.pm25")
                    {
                        GateWayCommon.SidObjAdditionalConfigs obj1 = new GateWayCommon.SidObjAdditionalConfigs();
                        obj1.key = "pm25";
                        obj1.unit = "ug/m^3";
                        obj1.type = "interval";
                        sidObjectTmp.attrKeyConfigs.Add(obj1);
                    }
                    else if (sidObjectTmp.spk == "sensor.pm10")
                    {
                        GateWayCommon.SidObjAdditionalConfigs obj1 = new GateWayCommon.SidObjAdditionalConfigs();
                        obj1.key = "pm10";
                        obj1.unit = "ug/m^3";
                        obj1.type = "interval";
                        sidObjectTmp.attrKeyConfigs.Add(obj1);
                    }
                    else if (sidObjectTmp.spk == "sensor.humidity")
                    {
                        GateWayCommon.SidObjAdditionalConfigs obj1 = new GateWayCommon.SidObjAdditionalConfigs();
                        obj1.key = "humidity";
                        obj1.unit = "%";
                        obj1.type = "interval";
                        sidObjectTmp.attrKeyConfigs.Add(obj1);
                    }
                    else if (sidObjectTmp.spk == "sensor.temperature")
                    {
                        GateWayCommon.SidObjAdditionalConfigs obj1 = new GateWayCommon.SidObjAdditionalConfigs();
                        obj1.key = "temperature";
                        obj1.unit = CsConst.TemperatureUnitC;
                        obj1.type = "interval";
                        sidObjectTmp.attrKeyConfigs.Add(obj1);
                    }
                    else if (sidObjectTmp.spk == "sensor.tvoc")
                    {
                        GateWayCommon.SidObjAdditionalConfigs obj1 = new GateWayCommon.SidObjAdditionalConfigs();
                        obj1.key = "tvoc";
                        obj1.unit = "mg/m^3";
                        obj1.type = "interval";
                        sidObjectTmp.attrKeyConfigs.Add(obj1);
                    }
                    else if (sidObjectTmp.spk == "sensor.hcho")
                    {
                        GateWayCommon.SidObjAdditionalConfigs obj1 = new GateWayCommon.SidObjAdditionalConfigs();
                        obj1.key = "hcho";
                        obj1.unit = "mg/m^3";
                        obj1.type = "interval";
                        sidObjectTmp.attrKeyConfigs.Add(obj1);
                    }
                }
                FrmAddSensorRange frmAddSensorRange = new FrmAddSensorRange(GateWayCommonTmp, sidObjectTmp, obj, this, null);
                frmAddSensorRange.ShowDialog(this);

            }
        }

        /// <summary>
        /// Saves the current row's key; CurrentRow is used here, not e.RowIndex. Convert.ToString
        /// gives an empty string for a null cell, and later code treats an empty key as "no
        /// selection".
        /// </summary>
        private void PageList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;

            if (!(PageList.Rows.Count > 0)) return;

            if (PageList.CurrentRow == null || PageList.CurrentRow.Index < 0) return;

            strCurrentSelectedKey = Convert.ToString(PageList.Rows[PageList.CurrentRow.Index].Cells[clKey.Index].Value);
        }

        /// <summary>
        /// Walks upward from the current row and returns the first non-empty key it finds. Example:
        /// current row 5, rows 5 and 4 empty, row 3 holds "co2" → returns "co2". Returns "" when
        /// there are no rows, no current row, or no key above.
        /// </summary>
        string getCurrentKeyFromRowindex()
        {
            string key = "";
            if (PageList.Rows.Count > 0)
            {
                if (PageList.CurrentRow != null)
                {
                    if (PageList.CurrentRow.Index >= 0)
                    {

                        for (int i = PageList.CurrentRow.Index; i >= 0; i--)
                        {
                            if (PageList.Rows[i].Cells[clKey.Index].Value != null
                                && PageList.Rows[i].Cells[clKey.Index].Value.ToString() != "")
                            {
                                key = PageList.Rows[i].Cells[clKey.Index].Value.ToString();
                                break;
                            }
                        }
                    }
                }
            }
            return key;
        }


        #endregion

        /// <summary>
        /// When this form is activated while a FrmAddSensorRange is visible, the first such form
        /// found is passed to CommonFunction.ShowMainControProjectUpgrade.
        /// </summary>
        private void frmChooseSidProperty_Activated(object sender, EventArgs e)
        {
            foreach (Form frmTmp in Application.OpenForms)
            {
                if (frmTmp is FrmAddSensorRange)
                {
                    if (frmTmp.Visible)
                    {
                        CommonFunction.ShowMainControProjectUpgrade(frmTmp);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// lb3 is stretched to end at btnSensorLevel when that button shows, otherwise at btnClose.
        /// </summary>
        private void btnSensorLevel_VisibleChanged(object sender, EventArgs e)
        {
            if (btnSensorLevel.Visible)
                lb3.Width = btnSensorLevel.Left - lb3.Left;
            else
                lb3.Width = btnClose.Left - lb3.Left;
        }

        /// <summary>
        /// Keeps lb3 five pixels to the right of lb2 whenever lb2 moves.
        /// </summary>
        private void lb2_LocationChanged(object sender, EventArgs e)
        {
            lb3.Left = lb2.Left + lb2.Width + 5;
        }

        /// <summary>
        /// Disposes the components container along with the form, but only when disposing is true
        /// and the container exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
