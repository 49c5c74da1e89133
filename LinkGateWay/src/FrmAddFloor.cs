/*
 * Dialog that adds a chosen number of new top-level entries to either a project's building list or
 * a gateway's space list, each with a chosen depth of nested child levels. The constructor used
 * decides which target is filled, and the gateway constructor also caps the depth choices at two.
 * On load the two drop-downs are filled and the depth selection is restored from a value in
 * CommonHelper. Later changes to that selection are written back to the same value. Confirm parses
 * both selections and builds the chains. It marks the first chain expanded down to its deepest
 * node, selects that node, then closes.
 */
using DeviceCommon;
using SplashForm;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using myCustonForm;
using CommonUserControl;

namespace LinkGateWay
{
    public partial class FrmAddFloor : AlphaForm
    {
        /// <summary>
        /// The parameterless constructor leaves both targets null, so Confirm only closes the
        /// dialog.
        /// </summary>
        public FrmAddFloor()
        {
            InitializeComponent();
        }
        public delegate void CheckChangedDelegate(bool Check);

        ProjectCommon ProjectStructTmp;
        GateWayCommon GateWayCommonTmp;
        /// <summary>
        /// Number of chains offered in cb1, giving the choices 1 to this value.
        /// </summary>
        int AddFloorCount = 5;
        /// <summary>
        /// Deepest nesting offered in cb2: five levels for the project target.
        /// </summary>
        int MaxFloorLayout =5;
        public FrmAddFloor(ProjectCommon project)
        {
            ProjectStructTmp = project;
            InitializeComponent();
        }

        public FrmAddFloor(GateWayCommon gateway)
        {
            GateWayCommonTmp = gateway;
            // The gateway branch in btnSure_Click builds at most a root and one child, so only
            // depths 1 and 2 are offered.
            MaxFloorLayout = 2;
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Always closes the dialog at the end, whether or not a target was given.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {

            // Both lists are DropDownList controls filled with numeric strings in Load, so the
            // text parses. i is how many chains to add and j how many levels each chain has.
            int i=Convert.ToInt32(cb1.Text);
            byte j = Convert.ToByte(cb2.Text);

            // The project target takes priority, and the gateway branch runs only when no project
            // was passed in.
            if (ProjectStructTmp != null)
            {
                // Each pass appends one chain of j nodes at levels 0 upward, each parented to the
                // node before it. Example: i=2, j=3 appends six nodes as two building→zone→floor
                // chains, in that order.
                for (int count = 1; count <= i; count++)
                {
                    if (j >= 1)
                    {
                        BuildingStruct building = new BuildingStruct();
                        building.Level = 0;
                        building.BuildingGuid = Guid.NewGuid();
                        // A Guid.Empty parent marks a top-level node.
                        building.ParentGuid = Guid.Empty;
                        ProjectStructTmp.myBuildingList.Add(building);

                        if (j >= 2)
                        {
                            BuildingStruct zone = new BuildingStruct();
                            zone.Level = 1;
                            zone.BuildingGuid = Guid.NewGuid();
                            zone.ParentGuid = building.BuildingGuid;
                            ProjectStructTmp.myBuildingList.Add(zone);

                            if (j >= 3)
                            {
                                BuildingStruct floor = new BuildingStruct();
                                floor.Level = 2;
                                floor.BuildingGuid = Guid.NewGuid();
                                floor.ParentGuid = zone.BuildingGuid;
                                ProjectStructTmp.myBuildingList.Add(floor);

                                if (j >= 4)
                                {
                                    BuildingStruct floorarea = new BuildingStruct();
                                    floorarea.Level = 3;
                                    floorarea.BuildingGuid = Guid.NewGuid();
                                    floorarea.ParentGuid = floor.BuildingGuid;
                                    ProjectStructTmp.myBuildingList.Add(floorarea);

                                    if (j >= 5)
                                    {
                                        BuildingStruct room = new BuildingStruct();
                                        room.Level = 4;
                                        room.BuildingGuid = Guid.NewGuid();
                                        room.ParentGuid = floorarea.BuildingGuid;
                                        ProjectStructTmp.myBuildingList.Add(room);
                                    }
                                }
                            }
                        }

                        // Only the first chain gets view flags. Every node above the deepest one
                        // is expanded and the deepest is selected; for example, j=3 expands the
                        // building and zone and selects the floor.
                        if (count == 1)
                        {
                            if (j == 1)
                            {
                                building.isSelected = true;
                            }
                            else
                            {
                                building.isExtended = true;
                                if (j == 2)
                                {
                                    // The child search scans the whole list, but the parent Guid
                                    // was created in this pass, so it matches only the child
                                    // appended just above.
                                    BuildingStruct temp = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == building.BuildingGuid).FirstOrDefault();
                                    if (temp != null)
                                        temp.isSelected = true;
                                }
                                else if (j == 3)
                                {
                                    BuildingStruct temp = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == building.BuildingGuid).FirstOrDefault();
                                    if (temp != null)
                                    {
                                        temp.isExtended = true;
                                        BuildingStruct temp1 = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == temp.BuildingGuid).FirstOrDefault();
                                        if (temp1 != null)
                                            temp1.isSelected = true;
                                    }
                                }
                                else if (j == 4)
                                {
                                    BuildingStruct temp = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == building.BuildingGuid).FirstOrDefault();
                                    if (temp != null)
                                    {
                                        temp.isExtended = true;
                                        BuildingStruct temp1 = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == temp.BuildingGuid).FirstOrDefault();
                                        if (temp1 != null)
                                        {
                                            temp1.isExtended = true;
                                            BuildingStruct temp2 = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == temp1.BuildingGuid).FirstOrDefault();
                                            if (temp2 != null)
                                                temp2.isSelected = true;
                                        }
                                    }
                                }
                                else if (j == 5)
                                {
                                    BuildingStruct temp = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == building.BuildingGuid).FirstOrDefault();
                                    if (temp != null)
                                    {
                                        temp.isExtended = true;
                                        BuildingStruct temp1 = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == temp.BuildingGuid).FirstOrDefault();
                                        if (temp1 != null)
                                        {
                                            temp1.isExtended = true;
                                            BuildingStruct temp2 = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == temp1.BuildingGuid).FirstOrDefault();
                                            if (temp2 != null)
                                            {
                                                temp2.isExtended = true;
                                                BuildingStruct temp3 = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == temp2.BuildingGuid).FirstOrDefault();
                                                if (temp3 != null)
                                                    temp3.isSelected = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (GateWayCommonTmp != null)
            {
                // Builds the same kind of chain as the project branch, but at most two levels
                // deep; j values above 2 add nothing further here.
                for (int count = 1; count <= i; count++)
                {
                    if (j >= 1)
                    {
                        GateWayCommon.Spaces building = new GateWayCommon.Spaces();
                        building.Level = 0;
                        building.uid = Guid.NewGuid().ToString();
                        // An empty parentId marks a top-level space.
                        building.parentId = "";
                        // Both new spaces get the same display name, taken from the language list
                        // entry at index 76.
                        building.name = ControlCommonCscont.myLanguageList[76].CurrentDisplay;
                        GateWayCommonTmp.spacesInfo.objects.Add(building);

                        if (j >= 2)
                        {
                            GateWayCommon.Spaces zone = new GateWayCommon.Spaces();
                            zone.Level = 1;
                            zone.uid = Guid.NewGuid().ToString();
                            zone.parentId = building.uid;
                            zone.name = ControlCommonCscont.myLanguageList[76].CurrentDisplay;
                            GateWayCommonTmp.spacesInfo.objects.Add(zone);
                        }

                        if (count == 1)
                        {
                            // Runs before the first chain's flags are set, so whatever it clears
                            // cannot undo the selection made just below.
                            GateWayCommonTmp.SetAllZoneFloorRoomNodeUnSelected();
                            if (j == 1)
                            {
                                building.isSelected = true;
                            }
                            else
                            {
                                building.isExtended = true;
                                if (j == 2)
                                {
                                    GateWayCommon.Spaces temp = GateWayCommonTmp.spacesInfo.objects.Where(p => p.parentId == building.uid).FirstOrDefault();
                                    if (temp != null)
                                        temp.isSelected = true;
                                }
                            }
                        }
                    }
                }
            }


            this.Close();
        }

        private void FrmAddFloor_Load(object sender, EventArgs e)
        {
            cb1.Items.Clear();
            // Offers "1" up to AddFloorCount and defaults to a single chain.
            for (int count = 1; count <= AddFloorCount; count++)
            {
                cb1.Items.Add(count.ToString());
            }
            cb1.SelectedIndex = 0;

            cb2.Items.Clear();
            for (int count = 1; count <= MaxFloorLayout; count++)
            {
                cb2.Items.Add(count.ToString());
            }
            // Clamps the remembered depth index into the list; for example, a remembered index 4
            // with the gateway's two items gives index 1. Setting SelectedIndex raises
            // cb2_SelectedIndexChanged, which stores the clamped index back into the shared value.
            cb2.SelectedIndex = Math.Min(CommonHelper.CurrentChooseFloorLayout, cb2.Items.Count - 1);
            // Called only after both lists are filled and have a selection.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var result = base.CreateParams;
                // ORs in extended-style bit 0x80, so the styles supplied by the base form are kept
                // rather than replaced.
                result.ExStyle |= 0x80;
                return result;
            }
        }

        private void cb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected and must not overwrite the remembered
            // depth.
            if (cb2.SelectedIndex < 0)
                return;
            // Stores the index, which is the depth minus one, so the next dialog opening restores
            // it in Load.
            CommonHelper.CurrentChooseFloorLayout = cb2.SelectedIndex;
        }
    }
}
