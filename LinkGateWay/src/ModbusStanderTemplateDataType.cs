using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;

namespace LinkGateWay
{
    /// <summary>
    /// The register settings of one template key: data type, length, byte order and offset of
    /// its read and write registers (the write side only where the key is written), and the
    /// values its map tables link.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ModbusStanderTemplateDataType : UserControl
    {
        GateWayCommon.TemplateKeyInfo TemplateKeyInfoTmp = null;
        bool isLoad = false;

        public ModbusStanderTemplateDataType()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo(GateWayCommon.TemplateKeyInfo oneKey)
        {
            isLoad = true;
            TemplateKeyInfoTmp = oneKey;
            lbKey.Text = oneKey.key;
            dgvConfig.Rows.Clear();
            dgvConfig.Rows.Add("Data type", oneKey.readConfig.dataType, oneKey.writeConfig.dataType);
            dgvConfig.Rows.Add("Length", oneKey.readConfig.dataLen.ToString(), oneKey.writeConfig.dataLen.ToString());
            dgvConfig.Rows.Add("Byte order", oneKey.readConfig.endian, oneKey.writeConfig.endian);
            dgvConfig.Rows.Add("Offset", oneKey.readConfig.offset.ToString(), oneKey.writeConfig.offset.ToString());
            dgvConfig.Rows.Add("Values", string.Join(", ", oneKey.readConfig.mapTable.Select(p => p.valueLink)), string.Join(", ", oneKey.writeConfig.mapTable.Select(p => p.valueLink)));
            dgvConfig.Rows[4].ReadOnly = true;
            clWrite.ReadOnly = oneKey.wr == null || !oneKey.wr.Contains("W");
            dgvConfig.ClearSelection();
            isLoad = false;
        }

        /// <summary>
        /// An edited setting goes into the key; a length or offset that is no whole number gives
        /// back the value held before.
        /// </summary>
        private void dgvConfig_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 1 || TemplateKeyInfoTmp == null) return;
            GateWayCommon.ModbusRWConfig config = e.ColumnIndex == clRead.Index ? TemplateKeyInfoTmp.readConfig : TemplateKeyInfoTmp.writeConfig;
            string strText = Convert.ToString(dgvConfig[e.ColumnIndex, e.RowIndex].Value) ?? "";
            if (e.RowIndex == 0) config.dataType = strText;
            else if (e.RowIndex == 2) config.endian = strText;
            else if (e.RowIndex == 1 || e.RowIndex == 3)
            {
                if (ControlCommonFunction.IsNumeric(strText))
                {
                    if (e.RowIndex == 1) config.dataLen = Convert.ToInt32(strText.Trim());
                    else config.offset = Convert.ToInt32(strText.Trim());
                }
                else
                {
                    isLoad = true;
                    dgvConfig[e.ColumnIndex, e.RowIndex].Value = (e.RowIndex == 1 ? config.dataLen : config.offset).ToString();
                    isLoad = false;
                }
            }
        }
    }
}
