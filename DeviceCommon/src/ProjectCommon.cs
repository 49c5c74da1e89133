using System;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// A project saved to a file, with its building tree (areas and rooms).
    /// </summary>
    [Serializable]
    public class ProjectCommon : ProjectStruct
    {
        public ObservableCollection<BuildingStruct> myBuildingList = new ObservableCollection<BuildingStruct>();
        public string ProjectSavePath { get; set; }
    }
}
