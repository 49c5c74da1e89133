using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Newtonsoft.Json.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// The cloud requests that download a home into a gateway: its rooms, and the gateway's
    /// functions, scenes and logic. A request the service refuses, or a service that does not
    /// answer, throws, so the download fails.
    /// </summary>
    public static partial class UploadProjectInfoToClound
    {
        #region 返回结构
        /// <summary>
        /// The rooms of a home: floors (roomType "FLOOR") and the rooms whose parentId is a floor.
        /// </summary>
        public class GetRoomListRespone
        {
            public List<GetRoomListRoomStruct> list = new List<GetRoomListRoomStruct>();
        }

        public class GetRoomListRoomStruct
        {
            public string uid;
            public string roomName;
            public string roomType;
            public string parentId;
        }

        /// <summary>
        /// The functions (devices) of a gateway.
        /// </summary>
        public class GetFunctionListRespone
        {
            public List<sidObject> list = new List<sidObject>();
        }

        /// <summary>
        /// A scene as the cloud holds it: the functions it sets and the rooms it is bound to.
        /// </summary>
        public class sceneObj
        {
            public string sid;
            public string name;
            public string delay;
            public string gatewayId;
            public string group;
            public List<string> uids = new List<string>();
            public ObservableCollection<FuncObj> functions = new ObservableCollection<FuncObj>();
        }

        public class FuncObj
        {
            public string sid;
            public string delay;
            public List<FuncStatus> status = new List<FuncStatus>();
        }

        public class FuncStatus
        {
            public string key;
            public string value;
        }

        /// <summary>
        /// A logic rule as the cloud holds it.
        /// </summary>
        public class LogicObject
        {
            public string sid;
            public string name;
            public string value;
            public string relation;
            public string output_delay;
            public string enable;
            public List<LogicInputObj> input = new List<LogicInputObj>();
            public List<LogicOutputObj> output = new List<LogicOutputObj>();
            public LogicCycle cycle;
        }

        public class LogicInputObj
        {
            public string sid;
            public string condition_type;
            public List<LogicCondition> condition = new List<LogicCondition>();
        }

        public class LogicOutputObj
        {
            public string sid;
            public string target_type;
            public List<LogicCondition> status = new List<LogicCondition>();
        }

        public class LogicCondition
        {
            public string key;
            public string data_type;
            public string comparator;
            public string value;
        }

        public class LogicCycle
        {
            public string type;
            public List<string> value = new List<string>();
        }
        #endregion

        #region 下载
        public static GetRoomListRespone GetRoomListFromClound(long homeId, AccountInfo account)
        {
            return DataFromClound<GetRoomListRespone>("/room/list", new { homeId = homeId });
        }

        public static GetFunctionListRespone GetFunctionListFromClound(long homeId, long gatewayId, AccountInfo account)
        {
            return DataFromClound<GetFunctionListRespone>("/function/list", new { homeId = homeId, gatewayId = gatewayId });
        }

        public static List<sceneObj> GetSceneListFormClound(long homeId, long gatewayId, AccountInfo account)
        {
            return DataFromClound<List<sceneObj>>("/scene/list", new { homeId = homeId, gatewayId = gatewayId });
        }

        public static List<LogicObject> GetLogicListFormClound(long homeId, long gatewayId, AccountInfo account)
        {
            return DataFromClound<List<LogicObject>>("/logic/list", new { homeId = homeId, gatewayId = gatewayId });
        }

        /// <summary>
        /// The answer's data when its code is 200 or 0 (null when it carries none); any other
        /// code is a refusal and throws.
        /// </summary>
        private static T DataFromClound<T>(string strPath, object body) where T : class
        {
            JObject o = JObject.Parse(PostToClound(strPath, body));
            if (Convert.ToInt32(o["code"]) != 200 && Convert.ToInt32(o["code"]) != 0)
                throw new InvalidOperationException(strPath + " refused: " + o.ToString(Newtonsoft.Json.Formatting.None));
            return o["data"] == null ? null : o["data"].ToObject<T>();
        }
        #endregion
    }
}
