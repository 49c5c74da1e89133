/*
 * A WinForms page that edits the logic rules in GateWayCommonTmp.LogicResponse.objects. The
 * dgvLogic grid lists the rules, and choosing one runs ShowLogicInfo, which fills the editor
 * controls, the two target combo boxes and the input and output parameter grids. Edits write
 * straight into the chosen LogicObject and set its flags (isSaveInfo, isSaveLogicEnable,
 * isDeleteLogic, isAndNewLogic). The isLoading flag is raised while controls are filled from the
 * model, so their Changed handlers neither write back nor flag a rule.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The logic page of a gateway: its rules (LogicResponse) with add, delete and enable, and of
    /// the rule chosen its name, relation, output delay, repeat days, inputs and outputs. Changes
    /// are only flagged on the rules; Write sends them (SaveDeviceConfig).
    /// </summary>
    public partial class UserGateWayLogicPage : UserControl
    {
        public ProjectStruct ProjectStructTmp { get; set; }   // 当前工程信息
        public GateWayCommon GateWayCommonTmp { get; set; }   // 当前网关信息
        /// <summary>
        /// The rule being edited, set only by ShowLogicInfo and btnAdd_Click; while it is null
        /// every editing handler returns at once.
        /// </summary>
        LogicObject CurrentLogicObj;                          // 当前逻辑信息
        UserLogicParamControl dgvInput;                       // 逻辑条件
        UserLogicParamControl dgvOutput;                      // 相应动作
        /// <summary>
        /// True while code fills controls; the handlers check it so that programmatic changes are
        /// not taken as user edits.
        /// </summary>
        bool isLoading = false;

        /// <summary>
        /// An entry of the input and output lists: a time, a function, a scene or a rule.
        /// </summary>
        class LogicTargetItem
        {
            public string Text;
            /// <summary>
            /// Empty for the two entries with condition_type "1" and "2", which name no object.
            /// </summary>
            public string sid;
            /// <summary>
            /// Set on input entries only; target_type is set on output entries only.
            /// </summary>
            public string condition_type;
            public string target_type;
            /// <summary>
            /// The combo boxes show an item through ToString, so they show Text.
            /// </summary>
            public override string ToString() { return Text; }
        }

        public UserGateWayLogicPage(ProjectStruct project, GateWayCommon gateway)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            InitializeComponent();
            dgvInput = new UserLogicParamControl(project, gateway);
            dgvInput.Name = "dgvInput";
            dgvInput.Dock = DockStyle.Fill;
            dgvOutput = new UserLogicParamControl(project, gateway);
            dgvOutput.Name = "dgvOutput";
            dgvOutput.Dock = DockStyle.Fill;
            // The delay column is shown only for outputs, where each action has its own delay.
            dgvOutput.clDelay.Visible = true;
            dgvOutput.AllowDrop = true;
            spParam.Panel1.Controls.Add(dgvInput);
            spParam.Panel2.Controls.Add(dgvOutput);
            dgvInput.BringToFront();
            dgvOutput.BringToFront();
            dgvInput.CellValueChanged += dgvParam_CellValueChanged;
            dgvOutput.CellValueChanged += dgvParam_CellValueChanged;
            // Dropping onto the outputs flags the rule as changed; SetLogicChanged ignores this
            // when no rule is chosen.
            dgvOutput.DragDrop += (s, e) => SetLogicChanged();
            GateWayCommonTmp.DownloadOrUploadProcessEvent += GateWayCommonTmp_DownloadOrUploadProcessEvent;
            ShowLogicList();
        }

        /// <summary>
        /// A read or write of the gateway that ends (100 %) shows its rules anew.
        /// </summary>
        private void GateWayCommonTmp_DownloadOrUploadProcessEvent(int process)
        {
            // BeginInvoke needs a created window handle, so the list is rebuilt only while the
            // control is live; the rebuild runs queued on the control's own thread.
            if (process == 100 && IsHandleCreated && !IsDisposed)
                BeginInvoke(new Action(ShowLogicList));
        }

        #region 逻辑列表
        /// <summary>
        /// Lists the gateway's rules (those not marked for deletion) and shows the one chosen
        /// before, else the first.
        /// </summary>
        public void ShowLogicList()
        {
            // The selection is saved first because clearing the rows can move the selection;
            // isLoading keeps dgvLogic_SelectionChanged from acting on that.
            LogicObject selected = CurrentLogicObj;
            isLoading = true;
            dgvLogic.Rows.Clear();
            foreach (LogicObject logic in GateWayCommonTmp.LogicResponse.objects.Where(p => !p.isDeleteLogic).ToList())
            {
                // The name column shows the sid when the name is null; the enable box is checked
                // only for the exact string "true".
                int index = dgvLogic.Rows.Add(logic.name ?? logic.sid, logic.enable == "true");
                dgvLogic.Rows[index].Tag = logic;
            }
            isLoading = false;
            // The match is by reference. If the earlier rule is gone or was marked deleted, the
            // first row is taken; with no rows, row is null and ShowLogicInfo(null) clears and
            // disables the editor.
            DataGridViewRow row = dgvLogic.Rows.Cast<DataGridViewRow>().FirstOrDefault(p => p.Tag == selected)
                ?? dgvLogic.Rows.Cast<DataGridViewRow>().FirstOrDefault();
            if (row != null)
            {
                dgvLogic.CurrentCell = row.Cells[clLogicName.Index];
                row.Selected = true;
            }
            ShowLogicInfo(row == null ? null : (LogicObject)row.Tag);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            LogicObject logic = new LogicObject();
            // Format "N" gives 32 hex digits without hyphens.
            logic.sid = Guid.NewGuid().ToString("N");
            // The count includes rules marked for deletion: with three rules in the list, one of
            // them marked, the new rule is named "Logic 4".
            logic.name = "Logic " + (GateWayCommonTmp.LogicResponse.objects.Count + 1);
            logic.relation = "and";
            logic.output_delay = "0";
            logic.enable = "true";
            logic.gatewayId = GateWayCommonTmp.objects.gatewayId;
            logic.cycle.type = "once";
            // Marks the rule as not yet written, so btnDelete_Click removes it from the list
            // rather than marking it.
            logic.isAndNewLogic = true;
            GateWayCommonTmp.LogicResponse.objects.Add(logic);
            // Setting it before ShowLogicList makes the new rule the row selected.
            CurrentLogicObj = logic;
            ShowLogicList();
        }

        /// <summary>
        /// A rule that the gateway holds is marked for deletion (Write deletes it); a rule added
        /// since the last write is dropped at once.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentLogicObj == null) return;
            if (CurrentLogicObj.isAndNewLogic)
                GateWayCommonTmp.LogicResponse.objects.Remove(CurrentLogicObj);
            else
                CurrentLogicObj.isDeleteLogic = true;
            // Cleared so ShowLogicList falls back to the first remaining row.
            CurrentLogicObj = null;
            ShowLogicList();
        }

        /// <summary>
        /// A click on a rule's enable box turns it over (the column itself is read-only).
        /// </summary>
        private void dgvLogic_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero is the header row.
            if (e.RowIndex < 0 || e.ColumnIndex != clLogicEnable.Index) return;
            // Writing the Value raises CellValueChanged, which stores the new state on the rule.
            dgvLogic[e.ColumnIndex, e.RowIndex].Value = !Convert.ToBoolean(dgvLogic[e.ColumnIndex, e.RowIndex].Value);
        }

        private void dgvLogic_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The isLoading check stops the Rows.Add calls in ShowLogicList from flagging every
            // rule.
            if (isLoading || e.RowIndex < 0 || e.ColumnIndex != clLogicEnable.Index) return;
            LogicObject logic = (LogicObject)dgvLogic.Rows[e.RowIndex].Tag;
            logic.enable = Convert.ToBoolean(dgvLogic[e.ColumnIndex, e.RowIndex].Value) ? "true" : "false";
            // Only the enable state is flagged here, apart from isSaveInfo.
            logic.isSaveLogicEnable = true;
        }

        private void dgvLogic_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty.
            if (isLoading || dgvLogic.CurrentRow == null) return;
            LogicObject logic = (LogicObject)dgvLogic.CurrentRow.Tag;
            if (logic != CurrentLogicObj)
                ShowLogicInfo(logic);
        }

        private void UserGateWayLogicPage_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible) ShowLogicList();
        }
        #endregion

        #region 逻辑参数
        /// <summary>
        /// Shows a rule: name, relation, delay, repeat, and its inputs and outputs in the grids.
        /// </summary>
        private void ShowLogicInfo(LogicObject logic)
        {
            // Set before ShowTargetLists so that the rule is left out of its own target lists.
            CurrentLogicObj = logic;
            isLoading = true;
            pnlRule.Enabled = logic != null;
            txtName.Text = logic == null ? "" : logic.name;
            // Any relation other than "or", null included, is shown as "and"; the rule itself
            // keeps its value until the user picks one.
            cbRelation.SelectedItem = logic == null || logic.relation != "or" ? "and" : "or";
            txtDelay.Text = logic == null ? "" : logic.output_delay;
            // A missing cycle is created so that this method and cbCycle_SelectedIndexChanged can
            // read cycle.type and cycle.value.
            if (logic != null && logic.cycle == null) logic.cycle = new CycleObj();
            // An unknown or null type shows as "once", while the rule keeps its stored type.
            cbCycle.SelectedItem = logic == null || logic.cycle.type == null || !cbCycle.Items.Contains(logic.cycle.type) ? "once" : logic.cycle.type;
            // The day picker is given the rule's own cycle object.
            chooseDate.CycleObjTmp = logic == null ? null : logic.cycle;
            chooseDate.Visible = logic != null && logic.cycle.type == "mon";
            chooseDate.Invalidate();
            ShowTargetLists();
            isLoading = false;
            // Runs after isLoading is cleared; the parameter grids guard their own refill with
            // isLoadingParam.
            ShowLogicParam();
        }

        private void ShowLogicParam()
        {
            if (CurrentLogicObj == null)
            {
                dgvInput.Rows.Clear();
                dgvOutput.Rows.Clear();
                return;
            }
            // The grids get copies of the lists, so adds and removes go through
            // CurrentLogicObj.input and output and then redraw the grids.
            dgvInput.ShowLogicParamInfo(CurrentLogicObj.input.ToList(), CurrentLogicObj);
            dgvOutput.ShowLogicParamInfo(CurrentLogicObj.output.ToList(), CurrentLogicObj);
        }

        /// <summary>
        /// Fills the lists of what can be added: times, the gateway's functions, scenes and the
        /// other rules as inputs; functions, scenes and other rules as outputs.
        /// </summary>
        private void ShowTargetLists()
        {
            cbInput.Items.Clear();
            cbOutput.Items.Clear();
            // The first two input entries carry no sid, with condition_type "1" and "2"; their
            // texts come from the language table.
            cbInput.Items.Add(new LogicTargetItem { Text = ControlCommonCscont.myLanguageList[1027].CurrentDisplay, sid = "", condition_type = "1" });
            cbInput.Items.Add(new LogicTargetItem { Text = ControlCommonCscont.myLanguageList[1028].CurrentDisplay, sid = "", condition_type = "2" });
            foreach (sidObject sid in GateWayCommonTmp.SidLists.objects)
            {
                string text = sid.name + " (" + sid.spk + ")";
                // Condition types used: "0" for a function, "10" for a scene and "7" for a rule;
                // the matching output target types are "1", "2" and "4".
                cbInput.Items.Add(new LogicTargetItem { Text = text, sid = sid.sid, condition_type = "0" });
                cbOutput.Items.Add(new LogicTargetItem { Text = text, sid = sid.sid, target_type = "1" });
            }
            foreach (sceneObj scene in GateWayCommonTmp.SceneLists.objects)
            {
                string text = scene.name + " (" + ControlCommonCscont.strScene + ")";
                cbInput.Items.Add(new LogicTargetItem { Text = text, sid = scene.sid, condition_type = "10" });
                cbOutput.Items.Add(new LogicTargetItem { Text = text, sid = scene.sid, target_type = "2" });
            }
            // Leaves out the rule being edited and rules marked for deletion, so a rule never
            // offers itself as its own input or output.
            foreach (LogicObject logic in GateWayCommonTmp.LogicResponse.objects.Where(p => p != CurrentLogicObj && !p.isDeleteLogic))
            {
                string text = logic.name + " (" + ControlCommonCscont.myLanguageList[326].CurrentDisplay + ")";
                cbInput.Items.Add(new LogicTargetItem { Text = text, sid = logic.sid, condition_type = "7" });
                cbOutput.Items.Add(new LogicTargetItem { Text = text, sid = logic.sid, target_type = "4" });
            }
            // The input list always holds the two entries with condition_type "1" and "2", so it
            // always gets a selection; the output list can be empty.
            if (cbInput.Items.Count > 0) cbInput.SelectedIndex = 0;
            if (cbOutput.Items.Count > 0) cbOutput.SelectedIndex = 0;
        }

        private void SetLogicChanged()
        {
            if (isLoading || CurrentLogicObj == null) return;
            // Only sets the flag; nothing is sent from this page.
            CurrentLogicObj.isSaveInfo = true;
        }

        private void dgvParam_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The grid raises this flag while it fills itself, so filling does not mark the rule
            // changed.
            if ((sender as UserLogicParamControl).isLoadingParam) return;
            SetLogicChanged();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (isLoading || CurrentLogicObj == null) return;
            // The name is stored on every keystroke; the list row is updated only when it shows
            // this same rule.
            CurrentLogicObj.name = txtName.Text;
            SetLogicChanged();
            if (dgvLogic.CurrentRow != null && dgvLogic.CurrentRow.Tag == CurrentLogicObj)
                dgvLogic.CurrentRow.Cells[clLogicName.Index].Value = txtName.Text;
        }

        private void cbRelation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading || CurrentLogicObj == null) return;
            // The combo box items are the strings "and" and "or", and the text is stored as it is.
            CurrentLogicObj.relation = cbRelation.SelectedItem.ToString();
            SetLogicChanged();
        }

        private void txtDelay_TextChanged(object sender, EventArgs e)
        {
            if (isLoading || CurrentLogicObj == null) return;
            // The text is passed to ControlCommonFunction.IsNumStringMode with the range 0 to
            // 65535, and the result is what gets stored.
            CurrentLogicObj.output_delay = ControlCommonFunction.IsNumStringMode(txtDelay.Text, 0, 65535);
            SetLogicChanged();
        }

        private void txtDelay_Leave(object sender, EventArgs e)
        {
            // On leaving the box, its text is reset to the stored delay, so the box shows the
            // value the rule keeps.
            if (CurrentLogicObj != null && txtDelay.Text != CurrentLogicObj.output_delay)
                txtDelay.Text = CurrentLogicObj.output_delay;
        }

        /// <summary>
        /// The repeat: once, every day, or on the days of the month chosen below.
        /// </summary>
        private void cbCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading || CurrentLogicObj == null) return;
            CurrentLogicObj.cycle.type = cbCycle.SelectedItem.ToString();
            // For any type but "mon" the chosen days are cleared, so no days are kept for "once"
            // or daily rules.
            if (CurrentLogicObj.cycle.type != "mon") CurrentLogicObj.cycle.value.Clear();
            chooseDate.Visible = CurrentLogicObj.cycle.type == "mon";
            chooseDate.Invalidate();
            SetLogicChanged();
        }

        private void chooseDate_SelectedEven(object sender, EventArgs e)
        {
            // A change of days in the picker flags the rule.
            SetLogicChanged();
        }

        private void btnAddInput_Click(object sender, EventArgs e)
        {
            LogicTargetItem item = cbInput.SelectedItem as LogicTargetItem;
            if (CurrentLogicObj == null || item == null) return;
            // Entries with an empty sid can be added any number of times. An entry with a sid is
            // added once; a second add of the same scene, for example, does nothing.
            if (item.sid != "" && CurrentLogicObj.input.Any(p => p.sid == item.sid)) return;
            CurrentLogicObj.input.Add(new LogicInput { sid = item.sid, condition_type = item.condition_type });
            SetLogicChanged();
            ShowLogicParam();
        }

        private void btnAddOutput_Click(object sender, EventArgs e)
        {
            LogicTargetItem item = cbOutput.SelectedItem as LogicTargetItem;
            if (CurrentLogicObj == null || item == null) return;
            // Outputs are always unique by sid.
            if (CurrentLogicObj.output.Any(p => p.sid == item.sid)) return;
            // A new output starts with delay "0"; it is edited in the delay column of the outputs
            // grid.
            CurrentLogicObj.output.Add(new LogicOutput { sid = item.sid, target_type = item.target_type, delay = "0" });
            SetLogicChanged();
            ShowLogicParam();
        }

        /// <summary>
        /// Removes the input of the row chosen in the inputs grid.
        /// </summary>
        private void btnRemoveInput_Click(object sender, EventArgs e)
        {
            if (CurrentLogicObj == null || dgvInput.CurrentRow == null) return;
            // The clInputObject cell holds the model object. Remove matches by reference and
            // returns false if the object is not in the rule, and then nothing is flagged.
            LogicInput input = dgvInput.CurrentRow.Cells[dgvInput.clInputObject.Index].Value as LogicInput;
            if (input == null || !CurrentLogicObj.input.Remove(input)) return;
            SetLogicChanged();
            ShowLogicParam();
        }

        private void btnRemoveOutput_Click(object sender, EventArgs e)
        {
            if (CurrentLogicObj == null || dgvOutput.CurrentRow == null) return;
            // The outputs grid uses the same clInputObject column to hold its LogicOutput objects.
            LogicOutput output = dgvOutput.CurrentRow.Cells[dgvOutput.clInputObject.Index].Value as LogicOutput;
            if (output == null || !CurrentLogicObj.output.Remove(output)) return;
            SetLogicChanged();
            ShowLogicParam();
        }
        #endregion
    }
}
