using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The values of one attribute of a function that it may take, under the attribute's row in
    /// frmChooseSidProperty: those of the attribute's standard form and those it holds, ticked
    /// where the attribute holds them; a tick adds the value, an untick removes it.
    /// </summary>
    public class ChooseAttributValue : DataGridView
    {
        private readonly GateWayCommon.sidObject sidObjectTmp;
        private readonly UploadProjectInfoToClound.Function FunctionTmp;
        private bool isLoad;

        /// <summary>
        /// The row of frmChooseSidProperty's list this grid stands under.
        /// </summary>
        public int RowIndex { get; set; }

        public ChooseAttributValue(GateWayCommon.sidObject sid, UploadProjectInfoToClound.Function function)
        {
            sidObjectTmp = sid;
            FunctionTmp = function;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            RowHeadersVisible = ColumnHeadersVisible = false;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            RowTemplate.Height = 24;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columns.Add(new CustomCheckBoxColumn { FillWeight = 10 });
            Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, FillWeight = 90 });
            // A tick counts at once, once the click is done.
            CurrentCellDirtyStateChanged += (s, e) => { if (IsCurrentCellDirty) BeginInvoke(new System.Action(() => CommitEdit(DataGridViewDataErrorContexts.Commit))); };
            CellValueChanged += ChooseAttributValue_CellValueChanged;
        }

        public void LoadItems()
        {
            isLoad = true;
            Rows.Clear();
            UploadProjectInfoToClound.sidObject standard = new UploadProjectInfoToClound.sidObject();
            GateWayCommon.CheckSidObjectAttribut(sidObjectTmp, false, standard, FunctionTmp.key);
            foreach (string value in standard.attributes.SelectMany(p => p.value).Union(FunctionTmp.value).ToList())
                Rows.Add(FunctionTmp.value.Contains(value), value);
            Height = RowTemplate.Height * Rows.Count + 2;
            isLoad = false;
        }

        private void ChooseAttributValue_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != 0)
                return;
            string value = (string)this[1, e.RowIndex].Value;
            FunctionTmp.value.Remove(value);
            if (true.Equals(this[0, e.RowIndex].Value))
            {
                // Kept in the order of the list.
                int index = Enumerable.Range(0, e.RowIndex).Count(i => true.Equals(this[0, i].Value));
                FunctionTmp.value.Insert(index, value);
            }
            FunctionTmp.max = FunctionTmp.value.Count - 1;
            sidObjectTmp.isSaveInfo = true;
        }
    }
}
