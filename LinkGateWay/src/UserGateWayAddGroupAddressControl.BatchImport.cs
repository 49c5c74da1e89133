/*
 * A two-step batch import driven by one button whose caption records the current step. The first
 * click picks a file and runs Frm_TaskEventWithoutParam inside a modal FrmLoading. The outcome is
 * read back through the isImportSucce, isHintMaxRow and isHintFileError flags. The second click
 * runs FrmLoadFile_TaskEventWithoutParam over myTables, raises ImportExcelEvent and then triggers
 * btnFloor_Click. The reflection-based helpers read and write control properties on the control's
 * own thread. BuildFloorAndRoom finds or creates a floor and a room in ProjectStructTmp and binds
 * a sid to that room in GateWayCommonTmp.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using System.Diagnostics;
using System.IO;
using System.Data;
namespace LinkGateWay
{
    public partial class UserGateWayAddGroupAddressControl : CustomUserControl
    {
        #region Data handle


        /// <summary>
        /// The caption is the mode switch. If it equals language entry 2580, which is set after a
        /// successful load, the click commits; any other caption opens the file dialog.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            try
            {
                if(btnBatch.Text==ControlCommonCscont.myLanguageList[2580].CurrentDisplay)
                {
                    // The commit loader runs only when tables exist, but btnFloor_Click is invoked
                    // either way.
                    if (myTables != null && myTables.Count > 0)
                    {
                        FrmLoading frmLoadFile = new FrmLoading();
                        frmLoadFile.TaskEventWithoutParam += FrmLoadFile_TaskEventWithoutParam;
                        frmLoadFile.ShowDialog(ParentForm);
                        // ShowDialog blocks until the loader closes, so subscribers to
                        // ImportExcelEvent see the finished work.
                        if (ImportExcelEvent != null) ImportExcelEvent(sender, e);
                    }
                    btnFloor_Click(btnFloor, e);
                }
                else
                {
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The flags are reset before each load so a previous attempt's outcome
                        // cannot leak in; they are read only after ShowDialog returns.
                        isImportSucce = false;
                        isHintMaxRow = false;
                        isHintFileError = false;
                        FrmLoading frmLoad = new FrmLoading();
                        frmLoad.TaskEventWithoutParam += Frm_TaskEventWithoutParam;
                        frmLoad.ShowDialog(ParentForm);
                        // On success the file name is listed, the floor and file buttons appear,
                        // and the caption switches so the next click commits.
                        if (isImportSucce)
                        {
                            lbFileName.Rows.Add(Path.GetFileName(openFileDialog1.FileName));
                            btnFloor.Visible=true;
                            btnFile.Visible = true;
                            btnBatch.Text = ControlCommonCscont.myLanguageList[2580].CurrentDisplay;
                        }
                        else
                        {
                            // A file error is reported in preference to the row-limit hint. If the
                            // load failed with neither flag set, no message is shown.
                            if (isHintFileError)
                            {
                                FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[2585].CurrentDisplay, DialogResult.OK);
                                fh.ShowDialog(ParentForm);
                            }
                            else if (isHintMaxRow)
                            {
                                FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[2586].CurrentDisplay, DialogResult.OK);

                                fh.ShowDialog(ParentForm);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from either step is swallowed and only written to debug output.
                Debug.WriteLine(ex.ToString());
            }
        }
        #region Thread-safe control operations
        /// <summary>
        /// Off the UI thread this re-enters itself synchronously through Invoke, so the set has
        /// happened when the call returns. propertyName must exactly match a public instance
        /// property, or GetProperty returns null and the call throws.
        /// </summary>
        private void SetControlProperty(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new Action(() => { SetControlProperty(control, propertyName, propertyValue); }));
            }
            else
            {
                control.GetType().GetProperty(propertyName).SetValue(control, propertyValue);
            }
        }

        /// <summary>
        /// This is the read counterpart of SetControlProperty; the property's value must be
        /// castable to T.
        /// </summary>
        private T GetControlProperty<T>(Control control, string propertyName)
        {
            if (control.InvokeRequired)
            {
                return (T)control.Invoke(new Func<T>(() => GetControlProperty<T>(control, propertyName)));
            }
            else
            {
                return (T)control.GetType().GetProperty(propertyName).GetValue(control);
            }
        }
        #endregion
        /// <summary>
        /// A floor matches by trimmed name among entries with an empty parent or Zone type, and a
        /// room matches by trimmed name under that floor's guid. Example: "1F", "Kitchen" with no
        /// floor "1F" creates a Zone at level 0, a Room at level 1 parented to it, and a HomeBind
        /// whose uid is the room's guid holding tempSid.sid.
        /// </summary>
        public void BuildFloorAndRoom(string strFloor, string strRoom, GateWayCommon.sidObject tempSid)
        {
            //检查有没有当前楼层
            if (ProjectStructTmp.myBuildingList.Where(p => (p.ParentGuid == Guid.Empty || p.roomType == RoomType.Zone) && p.Room.Trim() == strFloor.Trim()).Count() > 0)
            {
                // If several entries match, the first in list order is used.
                var curFloor = ProjectStructTmp.myBuildingList.Where(p => (p.ParentGuid == Guid.Empty || p.roomType == RoomType.Zone) && p.Room.Trim() == strFloor.Trim()).FirstOrDefault();
                if (ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == curFloor.BuildingGuid && p.roomType == RoomType.Room && p.Room.Trim() == strRoom.Trim()).Count() > 0)
                {
                    var curRoom = ProjectStructTmp.myBuildingList.Where(p => p.ParentGuid == curFloor.BuildingGuid && p.roomType == RoomType.Room && p.Room.Trim() == strRoom.Trim()).FirstOrDefault();
                    // Home bindings are keyed by the room guid's string form, so this finds the
                    // one created for this room by an earlier call.
                    var Hominated = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.uid == curRoom.BuildingGuid.ToString()).FirstOrDefault();
                    if (Hominated != null)
                    {
                        GateWayCommon.SidS functiont = new GateWayCommon.SidS();
                        functiont.sid = tempSid.sid;
                        // A sid already bound to the room is not added twice.
                        if (Hominated.functions.Where(P => P.sid == functiont.sid).FirstOrDefault() == null) Hominated.functions.Add(functiont);
                    }
                    else
                    {
                        GateWayCommon.HomeBind home = new GateWayCommon.HomeBind();
                        home.uid = curRoom.BuildingGuid.ToString();
                        var sid = new GateWayCommon.SidS();
                        sid.sid = tempSid.sid;
                        home.functions.Add(sid);
                        GateWayCommonTmp.myHomeBindList.objects.Add(home);
                    }
                }
                else
                {
                    // The room name is stored as given, untrimmed. Lookups trim both sides, so a
                    // later call with " Kitchen " still finds this room.
                    BuildingStruct room = new BuildingStruct();
                    room.Room = strRoom;
                    room.Level = 1;
                    room.roomType = RoomType.Room;
                    room.ParentGuid = curFloor.BuildingGuid;
                    room.BuildingGuid = Guid.NewGuid();
                    ProjectStructTmp.myBuildingList.Add(room);

                    GateWayCommon.HomeBind home = new GateWayCommon.HomeBind();
                    home.uid = room.BuildingGuid.ToString();
                    var sid = new GateWayCommon.SidS();
                    sid.sid = tempSid.sid;
                    home.functions.Add(sid);
                    GateWayCommonTmp.myHomeBindList.objects.Add(home);
                }
            }
            else
            {
                // The new floor gets an empty parent and Zone type, so later calls in the same
                // import find it instead of creating a duplicate.
                BuildingStruct Floor = new BuildingStruct();
                Floor.Room = strFloor;
                Floor.Level = 0;
                Floor.roomType = RoomType.Zone;
                Floor.BuildingGuid = Guid.NewGuid();
                Floor.ParentGuid = Guid.Empty;
                ProjectStructTmp.myBuildingList.Add(Floor);

                BuildingStruct room = new BuildingStruct();
                room.Room = strRoom;
                room.Level = 1;
                room.roomType = RoomType.Room;
                room.ParentGuid = Floor.BuildingGuid;
                room.BuildingGuid = Guid.NewGuid();
                ProjectStructTmp.myBuildingList.Add(room);

                GateWayCommon.HomeBind home = new GateWayCommon.HomeBind();
                home.uid = room.BuildingGuid.ToString();
                var sid = new GateWayCommon.SidS();
                sid.sid = tempSid.sid;
                home.functions.Add(sid);
                GateWayCommonTmp.myHomeBindList.objects.Add(home);
            }
        }
        #endregion
    }
}
