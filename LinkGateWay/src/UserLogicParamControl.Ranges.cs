/*
 * Converts between a logic input's range string and the description configured for a device
 * attribute. Both methods find the device entry in GateWayCommonTmp.SidLists by sid, then take the
 * first attribute config whose key equals the input function's key. Each config entry's start and
 * end are formatted as "(start,end]" for comparison. GetRangeFromDesc writes the range for a
 * chosen description, and GetDescFromRange fills the row's combo box and maps the current range
 * back to its description.
 */
using System;
using System.Data;
using System.Linq;

using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {

        /// <summary>
        /// If the sid, the key or the description is not found, temp.value is left unchanged.
        /// </summary>
        private void GetRangeFromDesc(string sid, GateWayCommon.InputFunction temp, string sValue)
        {
            GateWayCommon.sidObject sidObjectTmp = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
            if (sidObjectTmp != null)
            {
                if (sidObjectTmp.attrKeyConfigs == null || sidObjectTmp.attrKeyConfigs.Count < 1)
                {
                    return;
                }
                foreach (var temp3 in sidObjectTmp.attrKeyConfigs)
                {
                    if (temp3.key == temp.key)
                    {
                        if (temp3.configs != null && temp3.configs.Count >= 1)
                        {
                            int i = 0;
                            while(i < temp3.configs.Count)
                            {
                                if (temp3.configs[i].desc == sValue)
                                {
                                    // For example, start 10 and end 20 give "(10,20]".
                                    var tempStr = "(" + temp3.configs[i].start + "," + temp3.configs[i].end + "]";
                                    temp.value = tempStr;
                                    // The first config whose desc matches wins.
                                    break;
                                }
                                i++;
                            }
                        }
                        // The search stops at the first config with a matching key, even if that
                        // config has no entries.
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Returns "" when LogicInputTmp is null, the sid is unknown, the key is absent, or no
        /// range equals temp.value.
        /// </summary>
        private string GetDescFromRange(GateWayCommon.LogicInput LogicInputTmp, GateWayCommon.InputFunction temp, int iRowIndex)
        {
            string strRet = "";
            if (LogicInputTmp != null)
            {
                GateWayCommon.sidObject sidObjectTmp = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicInputTmp.sid).FirstOrDefault();
                // For these two spk values the combo box is not touched and "" is returned.
                if (sidObjectTmp != null && sidObjectTmp.spk != "energy.inverter.jinmao" && sidObjectTmp.spk != "electrical.water_heater.jinmao")
                {
                    if ((sidObjectTmp.attrKeyConfigs == null) || (sidObjectTmp.attrKeyConfigs.Count < 1))
                    {
                        return "";
                    }

                    foreach (var temp1 in sidObjectTmp.attrKeyConfigs)
                    {
                        if (temp1.key == temp.key)
                        {
                            if (temp1.configs != null && temp1.configs.Count >= 1)
                            {
                                ((CustomComboBoxDatagridvieCell)this[clParamValue.Index, iRowIndex]).Items.Clear();

                                int i = 0;
                                while(i < temp1.configs.Count)
                                {
                                    ((CustomComboBoxDatagridvieCell)this[clParamValue.Index, iRowIndex]).Items.Add(temp1.configs[i].desc);
                                    var tempStr = "(" + temp1.configs[i].start + "," + temp1.configs[i].end + "]";
                                    // There is no break here, so every description is still added,
                                    // and if several ranges match, the last one is returned.
                                    if (temp.value == tempStr)//找到
                                    {
                                        strRet = temp1.configs[i].desc;
                                    }

                                    i++;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            return strRet;
        }
    }
}
