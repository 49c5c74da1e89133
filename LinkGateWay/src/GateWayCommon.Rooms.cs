using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DeviceCommon;

namespace LinkGateWay
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// Makes the project's floors and rooms that the bindings point at, with the floors above
        /// them, rooms of the gateway (uid the building's guid, parents first), so that Write sends
        /// them with the bindings.
        /// </summary>
        public void AddProjectRooms(ProjectCommon project)
        {
            foreach (HomeBind bind in myHomeBindList.objects)
            {
                int index = spacesInfo.objects.Count;
                BuildingStruct building = project.myBuildingList.FirstOrDefault(p => p.BuildingGuid.ToString() == bind.uid);
                while (building != null && !spacesInfo.objects.Any(p => p.uid == building.BuildingGuid.ToString()))
                {
                    spacesInfo.objects.Insert(index, new Spaces { uid = building.BuildingGuid.ToString(), name = building.Room, Level = building.Level, parentId = building.ParentGuid == Guid.Empty ? "" : building.ParentGuid.ToString() });
                    spacesInfo.isSaveSpacesInfo = true;
                    building = project.myBuildingList.FirstOrDefault(p => p.BuildingGuid == building.ParentGuid);
                }
            }
        }

        /// <summary>
        /// One room or area of the gateway; parentId is "" at the top of the tree.
        /// </summary>
        public class Spaces
        {
            public string uid;
            public string parentId;
            public string name;
            public string roomType;
            public string roomImage;
            public int Level;
            public bool isSelected;
            public bool isExtended;

            /// <summary>
            /// The room's full name from the top of the tree, such as "Floor 1/Kitchen".
            /// </summary>
            public static string GetZoneAllName(Spaces space, GateWayCommon gateway)
            {
                List<string> names = new List<string>();
                HashSet<string> seen = new HashSet<string>();
                Spaces node = space;
                while (node != null && seen.Add(node.uid ?? ""))
                {
                    names.Insert(0, node.name);
                    if (string.IsNullOrEmpty(node.parentId) || gateway == null)
                        break;
                    node = gateway.spacesInfo.objects.FirstOrDefault(p => p.uid == node.parentId);
                }
                return string.Join("/", names);
            }
        }

        /// <summary>
        /// The gateway's rooms and areas (getRoomList, addRoomCover).
        /// </summary>
        public class SpacesInfo : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private ObservableCollection<Spaces> _objects = new ObservableCollection<Spaces>();
            public ObservableCollection<Spaces> objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }
            private string _id;
            public string id { get { return _id; } set { _id = value; NotifyPropertyChanged("id"); } }
            private string _time_stamp;
            public string time_stamp { get { return _time_stamp; } set { _time_stamp = value; NotifyPropertyChanged("time_stamp"); } }
            private bool _isSaveSpacesInfo;
            public bool isSaveSpacesInfo { get { return _isSaveSpacesInfo; } set { _isSaveSpacesInfo = value; NotifyPropertyChanged("isSaveSpacesInfo"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The functions and scenes bound to the room uid.
        /// </summary>
        public class HomeBind
        {
            public string uid;
            public ObservableCollection<SidS> functions = new ObservableCollection<SidS>();
            public ObservableCollection<SidS> scenes = new ObservableCollection<SidS>();
        }

        public class SidS
        {
            public string sid;
        }

        /// <summary>
        /// Which functions and scenes each room holds (getRoomBindList, addRoomBindCover).
        /// </summary>
        public class HomeBindList : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private ObservableCollection<HomeBind> _objects = new ObservableCollection<HomeBind>();
            public ObservableCollection<HomeBind> objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }
            private string _id;
            public string id { get { return _id; } set { _id = value; NotifyPropertyChanged("id"); } }
            private string _time_stamp;
            public string time_stamp { get { return _time_stamp; } set { _time_stamp = value; NotifyPropertyChanged("time_stamp"); } }
            private bool _isSaveBind;
            public bool isSaveBind { get { return _isSaveBind; } set { _isSaveBind = value; NotifyPropertyChanged("isSaveBind"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The request for the bindings of the rooms listed.
        /// </summary>
        public class getHomeBindList
        {
            public string id;
            public string time_stamp;
            public List<string> objects = new List<string>();
        }
    }
}
