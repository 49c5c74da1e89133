using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace LinkGateWay
{
    public partial class frmChooseSidProperty
    {
        private bool isCommitOnTick;

        /// <summary>
        /// Lists the attributes the function's spk has (ticked where the function holds them, with
        /// their values to choose under a ticked one) and those it holds beyond them, each
        /// followed by its sensor ranges (a range of no attribute's key at the end).
        /// </summary>
        public void LoadList()
        {
            if (!isCommitOnTick)
            {
                // A tick counts at once, not only when the cell is left: once the click is
                // done, as the list is built anew on it.
                PageList.CurrentCellDirtyStateChanged += (s, e) =>
                {
                    if (PageList.IsCurrentCellDirty && PageList.CurrentCell.ColumnIndex == clCheck.Index)
                        BeginInvoke(new System.Action(() => PageList.CommitEdit(DataGridViewDataErrorContexts.Commit)));
                };
                PageList.CellContentClick += (s, e) =>
                {
                    if (e.ColumnIndex == clCheck.Index)
                        BeginInvoke(new System.Action(() => PageList.CommitEdit(DataGridViewDataErrorContexts.Commit)));
                };
                isCommitOnTick = true;
            }
            isLoad = true;
            // No tick goes into edit while the rows are added (it would keep the value it had
            // before); the first current cell is a name.
            PageList.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            for (int i = PageList.Controls.Count - 1; i >= 0; i--)
            {
                Control c = PageList.Controls[i];
                if (c is ChooseAttributValue || c is SettingAttributRange)
                {
                    PageList.Controls.RemoveAt(i);
                    c.Dispose();
                }
            }
            // No cell stays in edit over the rebuild.
            PageList.CurrentCell = null;
            PageList.Rows.Clear();
            sidObjectTmp.SetattrKeyConfigsIniWhenEmpty();
            UploadProjectInfoToClound.sidObject standard = new UploadProjectInfoToClound.sidObject();
            GateWayCommon.CheckSidObjectAttribut(sidObjectTmp, isNewSpk, standard);
            List<UploadProjectInfoToClound.Function> functions = standard.attributes
                .Select(p => sidObjectTmp.attributes.FirstOrDefault(f => f.key == p.key) ?? p).ToList();
            functions.AddRange(sidObjectTmp.attributes.Where(f => !functions.Contains(f)));
            foreach (UploadProjectInfoToClound.Function function in functions)
            {
                bool isHeld = sidObjectTmp.attributes.Contains(function);
                string strStatus = function.value != null && function.value.Count > 0 ? string.Join(", ", function.value) : function.min + " – " + function.max;
                AddObject(isHeld, function.key, strStatus, function.key, function, isHeld && function.data_type == "string" && function.value.Count > 0);
                AddRanges(sidObjectTmp.attrKeyConfigs.Where(p => p.key == function.key));
            }
            AddRanges(sidObjectTmp.attrKeyConfigs.Where(p => !functions.Any(f => f.key == p.key)));
            if (PageList.RowCount > 0)
                PageList.CurrentCell = PageList[clPrperty.Index, 0];
            PageList.EditMode = DataGridViewEditMode.EditOnEnter;
            isLoad = false;
            SetControlTop();
        }

        private void AddRanges(IEnumerable<GateWayCommon.SidObjAdditionalConfigs> configs)
        {
            foreach (GateWayCommon.SidObjAdditionalConfigs config in configs.ToList())
            {
                foreach (GateWayCommon.SidObjAdditionalLevelConfigs level in config.configs)
                    AddObject(true, config.key + " (" + config.unit + ")", level.desc, "", level, true, true);
            }
        }
    }
}
