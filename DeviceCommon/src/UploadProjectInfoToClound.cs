using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// The cloud service's data shapes (JSON field names = member names) and its requests.
    /// </summary>
    public static partial class UploadProjectInfoToClound
    {
        /// <summary>
        /// The head of every request: a message id and the time in Unix milliseconds.
        /// </summary>
        public class TopicObj
        {
            public string id;
            public string time_stamp;
        }

        /// <summary>
        /// One value of an attribute that has a list of named values.
        /// </summary>
        public class Enumeration
        {
            public string value;
        }

        /// <summary>
        /// One attribute (key) of a function: its data type, range and, for string keys, the
        /// values whose indexes min and max bound.
        /// </summary>
        public partial class Function
        {
            public string key;
            public string data_type;
            public int max;
            public int min;
            public ObservableCollection<string> value = new ObservableCollection<string>();
            public List<Enumeration> enumerations = new List<Enumeration>();

            public Function Clone()
            {
                Function function = new Function();
                function.key = key;
                function.data_type = data_type;
                function.max = max;
                function.min = min;
                if (value != null)
                    value.ToList().ForEach(t => function.value.Add(t));
                if (enumerations != null)
                    enumerations.ForEach(t => function.enumerations.Add(new Enumeration { value = t.value }));
                return function;
            }
        }

        /// <summary>
        /// A function (sid) as the cloud holds it.
        /// </summary>
        public class sidObject
        {
            public string sid;
            public string name;
            public string oid;
            public string spk;
            public string omodel;
            public string online;
            public string extend;
            public List<string> uids = new List<string>();
            public List<Function> attributes = new List<Function>();
        }

        /// <summary>
        /// One gateway of a home.
        /// </summary>
        public class GetGatewayListRespone
        {
            public string gatewayId;
            public string device_mac;
            public string device_name;
        }
    }
}
