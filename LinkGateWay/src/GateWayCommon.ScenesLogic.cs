using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DeviceCommon;

namespace LinkGateWay
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// One scene: the functions it sets (each to its status, after its delay) and the room it
        /// belongs to; the flags mark what a write must add, edit or delete.
        /// </summary>
        public class sceneObj
        {
            public string sid;
            public string name;
            public string src;
            public string delay;
            public string group;
            public string gatewayId;
            public string localTarget;
            public string can_delete;
            public int SceneNo;
            public ObservableCollection<string> uids = new ObservableCollection<string>();
            public ObservableCollection<SceneFuncObj> functions = new ObservableCollection<SceneFuncObj>();
            public bool isAndNewScene;
            public bool isDelete;
            public bool isSaveInfo;

            /// <summary>
            /// The full name of the project room the scene's first uid names; "" when none.
            /// </summary>
            public string strZone(ProjectStruct project)
            {
                ProjectCommon projectCommon = project as ProjectCommon;
                if (projectCommon == null || uids == null || uids.Count == 0)
                    return "";
                BuildingStruct building = projectCommon.myBuildingList.FirstOrDefault(p => p.BuildingGuid.ToString() == uids[0]);
                return building == null ? "" : BuildingStruct.GetZoneAllName(building, project);
            }
        }

        /// <summary>
        /// The gateway's scenes (getScenesList, getScene, editScene).
        /// </summary>
        public class sceneLists : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private ObservableCollection<sceneObj> _objects = new ObservableCollection<sceneObj>();
            public ObservableCollection<sceneObj> objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }
            private string _id;
            public string id { get { return _id; } set { _id = value; NotifyPropertyChanged("id"); } }
            private string _time_stamp;
            public string time_stamp { get { return _time_stamp; } set { _time_stamp = value; NotifyPropertyChanged("time_stamp"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One target of a scene: the function and the status its keys are set to.
        /// </summary>
        public class SceneFuncObj
        {
            public string sid;
            public string delay;
            public string type;
            public string identifier;
            public ObservableCollection<statusObj> status = new ObservableCollection<statusObj>();
            public bool isDragOver;
        }

        public class statusObj
        {
            public string key;
            public string value;
        }

        /// <summary>
        /// The request for one scene's targets (getScene).
        /// </summary>
        public class GetSingleSceneTarget
        {
            public string id;
            public string time_stamp;
            public ObservableCollection<GetSingleSceneTargetObj> objects = new ObservableCollection<GetSingleSceneTargetObj>();
        }

        public class GetSingleSceneTargetObj
        {
            public string sid;
        }

        /// <summary>
        /// The request that deletes the scenes (deleteScene) or logic rules (deleteLogic) listed.
        /// </summary>
        public class DeleteScene
        {
            public string id;
            public string time_stamp;
            public ObservableCollection<DeletesceneObj> objects = new ObservableCollection<DeletesceneObj>();
        }

        public class DeletesceneObj
        {
            public string sid;
        }

        /// <summary>
        /// The request that adds the scenes listed (addScene).
        /// </summary>
        public class CreatSceneInfo
        {
            public string id;
            public string time_stamp;
            public ObservableCollection<sceneObj> objects = new ObservableCollection<sceneObj>();
        }

        /// <summary>
        /// One logic rule: when its inputs meet their conditions (all or any, by relation), its
        /// outputs are set, after output_delay; cycle says on which days it runs.
        /// </summary>
        public class LogicObject
        {
            public string sid;
            public string name;
            public string value;
            public string relation;
            public string output_delay;
            public string enable;
            public string gatewayId;
            public ObservableCollection<LogicInput> input = new ObservableCollection<LogicInput>();
            public ObservableCollection<LogicOutput> output = new ObservableCollection<LogicOutput>();
            public CycleObj cycle = new CycleObj();
            public bool isAndNewLogic;
            public bool isDeleteLogic;
            public bool isSaveInfo;
            public bool isSaveLogicEnable;
        }

        /// <summary>
        /// The gateway's logic rules (getLogicList, getLogic, editLogic).
        /// </summary>
        public class logicResponse : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private ObservableCollection<LogicObject> _objects = new ObservableCollection<LogicObject>();
            public ObservableCollection<LogicObject> objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }
            private string _id;
            public string id { get { return _id; } set { _id = value; NotifyPropertyChanged("id"); } }
            private string _time_stamp;
            public string time_stamp { get { return _time_stamp; } set { _time_stamp = value; NotifyPropertyChanged("time_stamp"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One input of a rule: a function and the conditions on its keys.
        /// </summary>
        public class LogicInput
        {
            public string sid;
            public string condition_type;
            public string detect_type;
            public string identifier;
            public string hold_time;
            public ObservableCollection<InputFunction> condition = new ObservableCollection<InputFunction>();
        }

        /// <summary>
        /// One output of a rule: a function or scene and the status its keys are set to.
        /// </summary>
        public class LogicOutput
        {
            public string sid;
            public string target_type;
            public string delay;
            public ObservableCollection<InputFunction> status = new ObservableCollection<InputFunction>();
            public bool isDragOver;
        }

        /// <summary>
        /// A key compared with (input) or set to (output) a value.
        /// </summary>
        public class InputFunction
        {
            public string key;
            public string data_type;
            public string comparator;
            public string value;
        }

        /// <summary>
        /// When a rule runs: type ("once", …) and the days it names.
        /// </summary>
        public class CycleObj
        {
            public string type;
            public ObservableCollection<string> value = new ObservableCollection<string>();
        }

        /// <summary>
        /// The request that turns the rules listed on or off (editLogicEnable).
        /// </summary>
        public class LogicEnableObject
        {
            public string id;
            public string time_stamp;
            public ObservableCollection<LogicEnableObjectForUpload> objects = new ObservableCollection<LogicEnableObjectForUpload>();
        }

        public class LogicEnableObjectForUpload
        {
            public string sid;
            public string enable;
        }
    }
}
