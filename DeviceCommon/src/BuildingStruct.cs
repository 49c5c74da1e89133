using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// One node of a project's building tree; ParentGuid is Guid.Empty at the top.
    /// </summary>
    [Serializable]
    public class BuildingStruct
    {
        public Guid BuildingGuid { get; set; } = Guid.NewGuid();
        public Guid ParentGuid { get; set; }
        public int Level { get; set; }
        public string Room { get; set; } = "";
        public RoomType roomType { get; set; }
        public bool isSelected { get; set; }
        public bool isExtended { get; set; }

        /// <summary>
        /// The node's full name from the top of the tree, such as "Floor 1/Kitchen".
        /// </summary>
        public static string GetZoneAllName(BuildingStruct building, ProjectStruct project)
        {
            ProjectCommon projectCommon = project as ProjectCommon;
            List<string> names = new List<string>();
            HashSet<Guid> seen = new HashSet<Guid>();
            BuildingStruct node = building;
            while (node != null && seen.Add(node.BuildingGuid))
            {
                names.Insert(0, node.Room);
                if (node.ParentGuid == Guid.Empty || projectCommon == null)
                    break;
                node = projectCommon.myBuildingList.FirstOrDefault(p => p.BuildingGuid == node.ParentGuid);
            }
            return string.Join("/", names);
        }
    }
}
