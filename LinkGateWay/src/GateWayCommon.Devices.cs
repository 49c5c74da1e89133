using System.Collections.ObjectModel;

namespace LinkGateWay
{
    public partial class GateWayCommon
    {
        public partial class sidObject
        {
            /// <summary>
            /// Gives the function an empty list of sensor ranges when it has none (a function
            /// read without one).
            /// </summary>
            public void SetattrKeyConfigsIniWhenEmpty()
            {
                if (attrKeyConfigs == null)
                    attrKeyConfigs = new ObservableCollection<SidObjAdditionalConfigs>();
            }
        }
    }
}
