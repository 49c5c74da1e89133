/*
 * Builds one row of a group-address parameter grid for a KNX device entry. AddNewParamInfo first
 * chooses a branch from the device's spk category string. Inside that branch it checks the address
 * entry's name and type, then looks up the parameter named paramName in either read_para or
 * write_para. From the matched parameter it derives the cells for format number, off value, value
 * and data size, and adds a row only when a parameter was matched. The grid's isLoad flag is held
 * true while the method runs and cleared at the end. txtAdd_Leave rewrites the address text box
 * through a shared numeric helper when focus leaves it, unless the control is loading.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using CommonUserControl;

using static LinkGateWay.GateWayCommon;
using System.Net.NetworkInformation;

namespace LinkGateWay
{
    public partial class UserGateWayAddGroupAddressControl : CustomUserControl
    {
        /// <summary>
        /// Static, so it works on whatever grid is passed in rather than on this control's own
        /// controls. strName and strParamName only fill the first two cells. paramName selects the
        /// parameter, and isRead chooses whether to search read_para or write_para. Each lookup
        /// takes the first entry with a matching name, so duplicate names resolve to the earliest
        /// one, and a missing name leaves type null.
        /// </summary>
        public static void AddNewParamInfo(AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp,GroupAddressParam dgv, string strName, string strParamName, Addr_listNew temp, string paramName, bool isRead)
        {
            // The flag stays set for the whole fill and is cleared at the end, whether or not a
            // row was added.
            dgv.isLoad = true;
            // The column is made visible again on every call, because the panel.key branch hides
            // it and column visibility stays on the grid between calls.
            dgv.clValue.Visible = true;
            // type stays null unless a branch finds a parameter, and null means no row is added at
            // the end.
            knxAddressParam type = null;
            // These defaults reach the row whenever a branch matches a parameter but leaves a
            // field alone. For example, a type "1" entry keeps type_num at "N/A", and every branch
            // except the curtain on_off case keeps off_value at "N/A".
            string type1 = "1bit";
            string type_num = "N/A";
            string value = "";
            string off_value = "N/A";
            // The branches are tested top to bottom and only the first match runs, so a prefix
            // test placed earlier wins over any exact test further down. StartsWith with a single
            // string argument uses a culture-sensitive comparison.
            if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("light"))
            {
                // Only on_off entries are looked up here. Any other name in a light category
                // leaves type null, so nothing is added.
                if (temp.name == "on_off")
                {
                    // In the type "1" form, only the unit and value come from the parameter, and
                    // the format cell keeps "N/A".
                    if (temp.type == "1")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                    else if (temp.type == "2")
                    {
                        // The type "2" form also copies the parameter's KNX format string into the
                        // format cell.
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                }
                else if (temp.name == "rgb")
                {
                    // For rgb, the size is fixed by the entry type rather than read from the
                    // parameter's unit.
                    if (temp.type == "1")
                    {
                        // No parameter is looked up in this case, so type stays null and no row is
                        // added, even though the size is set to "3byte".
                        type1 = "3byte";
                    }
                    else if (temp.type == "2")
                    {
                        // The 1byte size is fixed here, and the parameter's unit is not used for
                        // rgb.
                        type1 = "1byte";
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            value = type.value;
                        }
                    }
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "local.scene")
            {
                // local.scene applies no name or type filter: any entry is looked up by paramName.
                // The format cell keeps "N/A" because only the unit and value are copied.
                if (isRead)
                    type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                else
                    type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                if (type != null)
                {
                    type1 = type.unit;
                    value = type.value;
                }
            }
            else if ((AddDeviceDBKNXObjectsTmp.spk == "panel.socket")
                || (AddDeviceDBKNXObjectsTmp.spk == "electrical.socket")
                || (AddDeviceDBKNXObjectsTmp.spk == "other.common")
                || (AddDeviceDBKNXObjectsTmp.spk == "other.switch.altevo")
                || (AddDeviceDBKNXObjectsTmp.spk == "other.switch_water.altevo")
                || (AddDeviceDBKNXObjectsTmp.spk == "other.switch_electric.altevo")
                || (AddDeviceDBKNXObjectsTmp.spk == "other.series")
                || (AddDeviceDBKNXObjectsTmp.spk == "electrical.mechanical_arm"))
            {
                if (temp.name == "on_off")
                {
                    if (temp.type == "1")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                    else if (temp.type == "2")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("curtain"))
            {
                // Curtains also accept only on_off entries. Their type "2" form is the only place
                // in the method where the off-value cell gets a real value.
                if (temp.name == "on_off")
                {
                    if (temp.type == "1")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                    else if (temp.type == "2")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            type1 = type.unit;
                            // When the parameter itself is named on_off, the value cell gets
                            // on_value and the off cell gets off_value. For example, a type "2"
                            // curtain on_off entry with paramName "on_off" fills both cells from
                            // the parameter. Any other paramName under that entry fills only
                            // value, and the off cell stays "N/A".
                            if (paramName == "on_off")
                            {
                                value = type.on_value;
                                off_value = type.off_value;
                            }
                            else
                                value = type.value;
                        }
                    }
                }
            }
            else if ((AddDeviceDBKNXObjectsTmp.spk.StartsWith("ac"))
                || (AddDeviceDBKNXObjectsTmp.spk == "hvac.ac")
                || (AddDeviceDBKNXObjectsTmp.spk == "hvac.ac_panel")
                || (AddDeviceDBKNXObjectsTmp.spk == "acst.ac")
                || (AddDeviceDBKNXObjectsTmp.spk == "hvac.cac")
                || (AddDeviceDBKNXObjectsTmp.spk == "acst.parent")
                || (AddDeviceDBKNXObjectsTmp.spk == "acst.ac.altevo"))
            {
                // Only the seven listed entry names are looked up. Other AC entries such as a
                // plain temperature reading produce no row.
                if ((temp.name == "on_off")
                    || (temp.name == "mode")
                    || (temp.name == "fan")
                    || (temp.name == "swing")
                    || (temp.name == "set_temp_step")
                    || (temp.name == "lock")
                    || (temp.name == "scene"))
                {
                    if (temp.type == "1")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                    else if (temp.type == "2")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                }
            }
            else if ((AddDeviceDBKNXObjectsTmp.spk.StartsWith("floorHeat"))
                || (AddDeviceDBKNXObjectsTmp.spk == "hvac.floorHeat")
                || (AddDeviceDBKNXObjectsTmp.spk == "hvac.floorHeat_panel"))
            {
                if ((temp.name == "on_off")
                    || (temp.name == "mode")
                    || (temp.name == "set_temp_step")
                    || (temp.name == "set_temp")
                    || (temp.name == "lock"))
                {
                    if (temp.type == "1")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                    else if (temp.type == "2")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                }
            }
            else if ((AddDeviceDBKNXObjectsTmp.spk.StartsWith("airFresh"))
                || (AddDeviceDBKNXObjectsTmp.spk == "hvac.airFresh")
                || (AddDeviceDBKNXObjectsTmp.spk == "hvac.airFresh.altevo"))
            {
                // The fresh-air branch accepts only the three listed names and uses the same
                // two-form pattern as the other branches.
                if ((temp.name == "on_off")
                    || (temp.name == "mode")
                    || (temp.name == "fan"))
                {
                    if (temp.type == "1")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                    else if (temp.type == "2")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("sensor"))
            {
                // Sensor categories are looked up only for the enable entry.
                if (temp.name == "enable")
                {
                    if (temp.type == "1")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                    else if (temp.type == "2")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                }
            }
            else if ((AddDeviceDBKNXObjectsTmp.spk.StartsWith("music"))
                || (AddDeviceDBKNXObjectsTmp.spk == "av.music"))
            {
                // For music, seven entry names are accepted. The type "1" and type "2" forms
                // differ only in whether the format string is copied.
                if ((temp.name == "on_off")
                    || (temp.name == "song_name")
                    || (temp.name == "source")
                    || (temp.name == "mode")
                    || (temp.name == "volume_step")
                    || (temp.name == "volume_level_step")
                    || (temp.name == "song_step"))
                {
                    if (temp.type == "1")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                    else if (temp.type == "2")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            type1 = type.unit;
                            value = type.value;
                        }
                    }
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "energy.electric")
            {
                // Energy readings are handled only in the type "2" form. A type "1" energy entry
                // never performs a lookup and adds no row.
                if ((temp.name == "power")
                    || (temp.name == "active_power")
                    || (temp.name == "voltage")
                    || (temp.name == "current")
                    || (temp.name == "temp")
                    || (temp.name == "total_electricity"))
                {
                    if (temp.type == "2")
                    {
                        if (isRead)
                            type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                        else
                            type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                        if (type != null)
                        {
                            type_num = type.strKNXFomatGroupAddr;
                            // The size is fixed at 4byte for every listed energy reading, whatever
                            // unit the parameter carries.
                            type1 = "4byte";
                            value = type.value;
                        }
                    }
                }
            }
            else if ((AddDeviceDBKNXObjectsTmp.spk == "panel.key"))
            {
                // panel.key is the only branch that hides the value column. Because the column is
                // shared, rows added earlier also lose the visible column until the next call
                // resets it.
                dgv.clValue.Visible = false;
                // Keys use no name or type filter, and the format string is copied whatever the
                // entry type is.
                if (isRead)
                    type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                else
                    type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                if (type != null)
                {
                    type_num = type.strKNXFomatGroupAddr;
                    type1 = type.unit;
                    value = type.value;
                }
            }
            else if ((AddDeviceDBKNXObjectsTmp.spk == "ir.tv"))
            {
                // ir.tv skips the name check and branches only on the entry type. Any type other
                // than "1" or "2" leaves type null.
                if (temp.type == "1")
                {
                    if (isRead)
                        type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                    else
                        type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                    if (type != null)
                    {
                        type1 = type.unit;
                        value = type.value;
                    }
                }
                else if (temp.type == "2")
                {
                    if (isRead)
                        type = temp.read_para.Where(p => p.name == paramName).FirstOrDefault();
                    else
                        type = temp.write_para.Where(p => p.name == paramName).FirstOrDefault();
                    if (type != null)
                    {
                        type_num = type.strKNXFomatGroupAddr;
                        type1 = type.unit;
                        value = type.value;
                    }
                }
            }
            // A category with no branch, a filtered-out entry name or a paramName that is not in
            // the chosen list all leave the grid unchanged.
            if (type != null)
            {
                // The cells are filled before the row is added: RowsAdded reads them (Mono raises
                // it before Rows.Add(values) sets them).
                DataGridViewRow row = (DataGridViewRow)dgv.RowTemplate.Clone();
                // The last cell holds the matched parameter object itself rather than a string, so
                // the row carries the full parameter alongside its displayed fields.
                row.CreateCells(dgv, new object[] { strName, strParamName, type_num, off_value, value, type1, type });
                // Adding the prepared row object keeps the already-filled cells.
                dgv.Rows.Add(row);
            }
            // Cleared only after the row has been added, so anything that checks the flag during
            // the add still sees it set.
            dgv.isLoad = false;
        }
        /// <summary>
        /// Uses this control's own isLoad, not the flag on a grid passed to AddNewParamInfo.
        /// </summary>
        private void txtAdd_Leave(object sender, EventArgs e)
        {
            // While the control is loading, the text is left exactly as it was set.
            if (isLoad) return;


            // Passes the bounds 1 and 255 to the shared helper and writes whatever string it
            // returns back into the box, so the box always shows the helper's result.
            txtAdd.Text = ControlCommonFunction.IsNumStringMode(txtAdd.Text, 1, 255, null, false, false);
        }
    }
}
