/*
 * Edits a range level in place and files it under a function's key configs. The constructor copies
 * the level's fields into the boxes. OK checks that start and end are numbers and that start is
 * not above end. It then writes the boxes back into the same level object, appends it to the
 * matching configs and marks the function for saving.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace LinkGateWay
{
    /// <summary>
    /// Adds a sensor range (name, start, end, colour) to a function's ranges of one key (the
    /// first ranges where no key is given) and shows the list of frmChooseSidProperty again.
    /// </summary>
    public partial class FrmAddSensorRange : Form
    {
        private readonly GateWayCommon GateWayCommonTmp;
        private readonly GateWayCommon.sidObject sidObjectTmp;
        private readonly GateWayCommon.SidObjAdditionalLevelConfigs LevelTmp;
        private readonly frmChooseSidProperty FrmOwner;
        private readonly string strKey;

        public FrmAddSensorRange(GateWayCommon gateway, GateWayCommon.sidObject sid, GateWayCommon.SidObjAdditionalLevelConfigs level, frmChooseSidProperty owner, string key)
        {
            GateWayCommonTmp = gateway;
            sidObjectTmp = sid;
            LevelTmp = level;
            FrmOwner = owner;
            strKey = key;
            InitializeComponent();
            txtDesc.Text = level.desc;
            txtStart.Text = level.start;
            txtEnd.Text = level.end;
            txtColor.Text = level.color;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            double start, end;
            // Parsing uses the invariant culture, so "1.5" is accepted and "1,5" is not. Equal
            // ends pass, but start "10" with end "5" is refused and focus goes back to Start.
            if (!double.TryParse(txtStart.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out start)
                || !double.TryParse(txtEnd.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out end) || start > end)
            {
                txtStart.Focus();
                return;
            }
            LevelTmp.desc = txtDesc.Text;
            // The trimmed text is stored, not the parsed number, so "1e2" stays "1e2".
            LevelTmp.start = txtStart.Text.Trim();
            LevelTmp.end = txtEnd.Text.Trim();
            LevelTmp.color = txtColor.Text.Trim();
            sidObjectTmp.SetattrKeyConfigsIniWhenEmpty();
            GateWayCommon.SidObjAdditionalConfigs configs = strKey == null ? sidObjectTmp.attrKeyConfigs.FirstOrDefault()
                : sidObjectTmp.attrKeyConfigs.FirstOrDefault(p => p.key == strKey);
            // With no matching configs, a new one is added under strKey, which may be null, with
            // type "interval".
            if (configs == null)
            {
                configs = new GateWayCommon.SidObjAdditionalConfigs { key = strKey, type = "interval" };
                sidObjectTmp.attrKeyConfigs.Add(configs);
            }
            configs.configs.Add(LevelTmp);
            sidObjectTmp.isSaveInfo = true;
            // The owner is optional; when one is given, its list is reloaded to show the new
            // range.
            if (FrmOwner != null)
                FrmOwner.LoadList();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
