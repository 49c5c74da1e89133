// A stand-in for the gateway device: the state it keeps in memory (gateway info, time, location,
// rooms, binds, functions, KNX driver config, scenes, logic, installed drivers) and the answer to
// each text topic, computed from the request and this state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LinkGateWay;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GatewayStandIn
{
    public class GatewayState
    {
        static readonly string[] InfoFields = { "device_mac", "device_model", "device_name", "gatewayId", "hw_version", "fw_version", "dhcp", "remote", "ip_mac", "ip_address", "ip_gateway", "netmask", "dns1", "dns2", "gatewayType", "connected" };
        static readonly string[] RemoteFields = { "group_name", "project_name", "user_account", "homeId", "device_model", "server_addr", "connected" };
        static readonly string[] EditableFields = { "device_name", "ip_address", "ip_gateway", "netmask", "dns1", "dns2", "dhcp", "remote", "server_addr", "group_name", "project_name", "user_account", "homeId", "gatewayId" };
        static readonly string[] ListNames = { "rooms", "binds", "functions", "scenes", "logics" };

        /// <summary>The whole state; lock it while reading it from another thread.</summary>
        public JObject Data { get; private set; }
        /// <summary>When the time was last set, to let the gateway clock run on from it.</summary>
        DateTime timeSetAt = DateTime.Now;

        public GatewayState(string mac, string gatewayId, string address)
        {
            string m = mac.ToUpper();
            Data = new JObject
            {
                ["gateway"] = new JObject
                {
                    ["device_mac"] = m, ["device_model"] = "GatewayStandIn", ["device_name"] = "Gateway",
                    ["gatewayId"] = gatewayId, ["hw_version"] = "1.0", ["fw_version"] = "1.0.0",
                    ["dhcp"] = "false", ["remote"] = "false",
                    ["ip_mac"] = m.Length < 12 ? "" : string.Join(":", Enumerable.Range(0, 6).Select(i => m.Substring(m.Length - 12 + 2 * i, 2))),
                    ["ip_address"] = address, ["ip_gateway"] = "127.0.0.1", ["netmask"] = "255.0.0.0",
                    ["dns1"] = "127.0.0.1", ["dns2"] = "", ["gatewayType"] = "knx", ["connected"] = "false",
                    ["group_name"] = "", ["project_name"] = "", ["user_account"] = "", ["homeId"] = "0", ["server_addr"] = ""
                },
                ["time"] = new JObject { ["date"] = "", ["time"] = "", ["timezone"] = "0.00" },
                ["location"] = new JObject { ["latitude"] = "0", ["longitude"] = "0" },
                ["driverconfig"] = new JObject(),
                ["drivers"] = new JArray()
            };
            foreach (string name in ListNames)
                Data[name] = new JArray();
        }

        public JObject Gateway { get { return (JObject)Data["gateway"]; } }
        JArray List(string name) { return (JArray)Data[name]; }

        #region Text topics
        /// <summary>
        /// Answers one request (topic = the program's constant, gw_id not yet replaced): returns the
        /// reply body without id and time_stamp. Changes the state for edit, add, cover and delete
        /// requests.
        /// </summary>
        public JObject Answer(string topic, JObject request, Action<string> log)
        {
            JToken objs = request["objects"];
            JArray items = objs as JArray ?? new JArray();
            JObject one = objs as JObject ?? new JObject();
            JObject reply = new JObject();
            switch (topic)
            {
                case GateWayCommon.getGatewayTopic:
                    reply["objects"] = Pick(Gateway, InfoFields);
                    break;
                case GateWayCommon.getGatewayRemoteTopic:
                    reply["objects"] = Pick(Gateway, RemoteFields);
                    break;
                case GateWayCommon.editGatewayTopic:
                case GateWayCommon.editGatewayRemoteTopic:
                    foreach (string f in EditableFields)
                        if (one[f] != null && one[f].Type != JTokenType.Null)
                            Gateway[f] = one[f].DeepClone();
                    break;
                case GateWayCommon.editGatewayMacTopic:
                    // The reply goes out on the old MAC's topic; the new MAC holds from now on.
                    if (one["device_mac"] != null && one["device_mac"].Type == JTokenType.String && (string)one["device_mac"] != "")
                        Gateway["device_mac"] = ((string)one["device_mac"]).ToUpper();
                    break;
                case GateWayCommon.getGatewayTimeTopic:
                    reply["objects"] = CurrentTime();
                    break;
                case GateWayCommon.editGatewayTimeTopic:
                    Merge((JObject)Data["time"], one);
                    timeSetAt = DateTime.Now;
                    break;
                case GateWayCommon.getGatewayLocationTopic:
                    reply["objects"] = Data["location"].DeepClone();
                    break;
                case GateWayCommon.editGatewayLocationTopic:
                    Merge((JObject)Data["location"], one);
                    break;
                case GateWayCommon.findDeviceTopic:
                    log("find device: the gateway signals for " + one["duration_time"]);
                    break;
                case GateWayCommon.initializeGatewayTopic:
                    foreach (string name in ListNames)
                        Data[name] = new JArray();
                    Data["driverconfig"] = new JObject();
                    break;
                case GateWayCommon.getRoomListTopic:
                    reply["objects"] = List("rooms").DeepClone();
                    break;
                case GateWayCommon.addRoomCoverTopic:
                    Data["rooms"] = new JArray(items.OfType<JObject>().Select(r => Pick(r, "uid", "name", "parentId", "roomImage", "roomType")));
                    break;
                case GateWayCommon.getRoomBindListTopic:
                    {
                        HashSet<string> uids = new HashSet<string>(items.Select(t => (string)t));
                        reply["objects"] = new JArray(List("binds").OfType<JObject>().Where(b => uids.Contains((string)b["uid"])).Select(b => b.DeepClone()));
                    }
                    break;
                case GateWayCommon.addRoomBindCoverTopic:
                    Data["binds"] = new JArray(items.OfType<JObject>().Select(b => new JObject
                    {
                        ["uid"] = b["uid"],
                        ["functions"] = new JArray(Sids(b["functions"]).Select(s => new JObject { ["sid"] = s })),
                        ["scenes"] = new JArray(Sids(b["scenes"]).Select(s => new JObject { ["sid"] = s }))
                    }));
                    break;
                case GateWayCommon.getFunctionListTopic:
                    reply["objects"] = new JArray(List("functions").OfType<JObject>().Select(f =>
                    {
                        JObject o = Pick(f, "sid", "oid", "name", "omodel", "online", "spk");
                        string sid = (string)f["sid"] ?? "";
                        if (string.IsNullOrEmpty((string)o["oid"]))
                            o["oid"] = sid.Length > 12 ? sid.Substring(0, sid.Length - 12) : sid;
                        if (o["online"] == null)
                            o["online"] = "true";
                        o["uids"] = Uids(f, "functions");
                        return o;
                    }));
                    break;
                case GateWayCommon.getFunctionAttributeTopic:
                    reply["objects"] = new JArray(Sids(items).Select(s => Find("functions", s)).Where(f => f != null)
                        .Select(f => new JObject { ["sid"] = f["sid"], ["attributes"] = f["attributes"] ?? new JArray() }));
                    break;
                case GateWayCommon.addFunctionAttributeTopic:
                case GateWayCommon.editFunctionAttributeTopic:
                    foreach (JObject f in items.OfType<JObject>())
                        Upsert("functions", Pick(f, "sid", "oid", "name", "omodel", "online", "spk", "attributes"));
                    break;
                case GateWayCommon.deleteFunctionAttributeTopic:
                    Remove("functions", items);
                    break;
                case GateWayCommon.readDriverconfigTopic:
                    reply["driver_name"] = request["driver_name"];
                    reply["objects"] = Data["driverconfig"][(string)request["driver_name"] ?? ""]?.DeepClone() ?? new JArray();
                    break;
                case GateWayCommon.editDriverconfigTopic:
                    Data["driverconfig"][(string)request["driver_name"] ?? ""] = new JArray(items.OfType<JObject>().Select(d => Pick(d, "sid", "name", "attrs")));
                    break;
                case GateWayCommon.getScenesListTopic:
                    reply["objects"] = new JArray(List("scenes").OfType<JObject>().Select(s =>
                    {
                        JObject o = Pick(s, "sid", "name", "group", "delay", "gatewayId");
                        if (o["gatewayId"] == null)
                            o["gatewayId"] = Gateway["gatewayId"];
                        o["uids"] = Uids(s, "scenes");
                        return o;
                    }));
                    break;
                case GateWayCommon.getSceneTopic:
                    reply["objects"] = new JArray(Sids(items).Select(s => Find("scenes", s)).Where(s => s != null).Select(s =>
                    {
                        JObject o = (JObject)s.DeepClone();
                        o["functions"] = s["functions"] ?? new JArray();
                        o["uids"] = Uids(s, "scenes");
                        return o;
                    }));
                    break;
                case GateWayCommon.addSceneTopic:
                case GateWayCommon.editSceneTopic:
                    foreach (JObject s in items.OfType<JObject>())
                        Upsert("scenes", Pick(s, "sid", "name", "delay", "group", "gatewayId", "functions", "uids"));
                    break;
                case GateWayCommon.deleteSceneTopic:
                    Remove("scenes", items);
                    break;
                case GateWayCommon.getLogicListTopic:
                    reply["objects"] = new JArray(List("logics").OfType<JObject>().Select(l => new JObject
                    {
                        ["sid"] = l["sid"], ["enable"] = l["enable"] ?? "false", ["gatewayId"] = l["gatewayId"] ?? Gateway["gatewayId"]
                    }));
                    break;
                case GateWayCommon.getLogicTopic:
                    reply["objects"] = new JArray(Sids(items).Select(s => Find("logics", s)).Where(l => l != null).Select(l => l.DeepClone()));
                    break;
                case GateWayCommon.editLogicTopic:
                    foreach (JObject l in items.OfType<JObject>())
                    {
                        JObject logic = Pick(l, "sid", "relation", "output_delay", "name", "value", "gatewayId", "input", "output", "cycle");
                        if (Find("logics", (string)l["sid"]) == null)
                            logic["enable"] = "false";
                        Upsert("logics", logic);
                    }
                    break;
                case GateWayCommon.editLogicEnableTopic:
                    foreach (JObject l in items.OfType<JObject>())
                    {
                        JObject logic = Find("logics", (string)l["sid"]);
                        if (logic != null && l["enable"] != null && l["enable"].Type != JTokenType.Null)
                            logic["enable"] = l["enable"].DeepClone();
                    }
                    break;
                case GateWayCommon.deleteLogicTopic:
                    Remove("logics", items);
                    break;
                case GateWayCommon.getDeviceListTopic:
                    reply["objects"] = new JArray(List("functions").Select(f => (string)f["oid"]).Where(o => !string.IsNullOrEmpty(o)).Distinct()
                        .Select(o => new JObject { ["oid"] = o, ["device_mac"] = Gateway["device_mac"] }));
                    break;
                default:
                    return null;
            }
            return reply;
        }

        /// <summary>The set date and time, run on by the time passed since; the PC clock if never set.</summary>
        JObject CurrentTime()
        {
            JObject t = (JObject)Data["time"].DeepClone();
            DateTime set;
            DateTime now = DateTime.TryParse((string)t["date"] + " " + (string)t["time"], out set) ? set + (DateTime.Now - timeSetAt) : DateTime.Now;
            t["date"] = now.ToString("yyyy-MM-dd");
            t["time"] = now.ToString("HH:mm:ss");
            return t;
        }

        static JObject Pick(JObject src, params string[] keys)
        {
            JObject o = new JObject();
            foreach (string k in keys)
                if (src[k] != null && src[k].Type != JTokenType.Null)
                    o[k] = src[k].DeepClone();
            return o;
        }

        static void Merge(JObject target, JObject src)
        {
            foreach (JProperty p in src.Properties())
                if (p.Value.Type != JTokenType.Null)
                    target[p.Name] = p.Value.DeepClone();
        }

        /// <summary>The sids of a list of {sid} objects.</summary>
        static IEnumerable<string> Sids(JToken list)
        {
            return (list as JArray ?? new JArray()).OfType<JObject>().Select(o => (string)o["sid"]).Where(s => s != null);
        }

        JObject Find(string list, string sid)
        {
            return List(list).OfType<JObject>().FirstOrDefault(o => (string)o["sid"] == sid);
        }

        void Upsert(string list, JObject item)
        {
            JObject old = Find(list, (string)item["sid"]);
            if (old == null)
                List(list).Add(item);
            else
                Merge(old, item);
        }

        void Remove(string list, JArray sids)
        {
            HashSet<string> gone = new HashSet<string>(Sids(sids));
            foreach (JObject o in List(list).OfType<JObject>().Where(o => gone.Contains((string)o["sid"])).ToList())
                o.Remove();
        }

        /// <summary>The rooms an item stands in: those whose bind lists it (kind "functions" or "scenes"), and its own uids.</summary>
        JArray Uids(JObject item, string kind)
        {
            string sid = (string)item["sid"];
            IEnumerable<string> bound = List("binds").OfType<JObject>().Where(b => Sids(b[kind]).Contains(sid)).Select(b => (string)b["uid"]);
            IEnumerable<string> own = (item["uids"] as JArray ?? new JArray()).Select(u => (string)u);
            return new JArray(bound.Concat(own).Where(u => u != null).Distinct());
        }
        #endregion

        #region Backup, restore, drivers
        /// <summary>The backup file: the whole state as UTF-8 JSON.</summary>
        public byte[] Backup()
        {
            return Encoding.UTF8.GetBytes(Data.ToString(Formatting.None));
        }

        /// <summary>
        /// Rebuilds the state from a backup file; the device's own identity (MAC, gatewayId,
        /// address) stays. False when the file is no backup of this kind.
        /// </summary>
        public bool Restore(byte[] file)
        {
            JObject restored;
            try
            {
                restored = JObject.Parse(Encoding.UTF8.GetString(file));
            }
            catch (JsonException)
            {
                return false;
            }
            if (!(restored["gateway"] is JObject) || ListNames.Any(n => !(restored[n] is JArray)))
                return false;
            foreach (string f in new[] { "device_mac", "gatewayId", "ip_address", "ip_mac" })
                restored["gateway"][f] = Gateway[f];
            Data = restored;
            timeSetAt = DateTime.Now;
            return true;
        }

        /// <summary>Records an installed driver under its file name (stem before ".zip"), replacing one of that name.</summary>
        public void InstallDriver(string fileName, int size)
        {
            string name = fileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase) ? fileName.Substring(0, fileName.Length - 4) : fileName;
            JArray drivers = (JArray)Data["drivers"];
            foreach (JObject d in drivers.OfType<JObject>().Where(d => (string)d["name"] == name).ToList())
                d.Remove();
            drivers.Add(new JObject { ["name"] = name, ["version"] = "1.0.0", ["code"] = name, ["size"] = size, ["enable"] = 1, ["state"] = 1 });
        }

        /// <summary>
        /// The 01 02 payload: one count byte, then per driver "name\r\nversion\r\ncode\r\n" + enable
        /// and state bytes, records separated by "\r\n\r\n"; padded to the 9 bytes the PC reads at least.
        /// </summary>
        public byte[] DriverList()
        {
            JArray drivers = (JArray)Data["drivers"];
            List<byte> payload = new List<byte> { (byte)drivers.Count };
            foreach (JObject d in drivers.OfType<JObject>())
            {
                payload.AddRange(Encoding.ASCII.GetBytes(d["name"] + "\r\n" + d["version"] + "\r\n" + d["code"] + "\r\n"));
                payload.Add((byte)(int)d["enable"]);
                payload.Add((byte)(int)d["state"]);
                payload.AddRange(Encoding.ASCII.GetBytes("\r\n\r\n"));
            }
            while (payload.Count < 9)
                payload.AddRange(Encoding.ASCII.GetBytes("\r\n\r\n"));
            return payload.ToArray();
        }
        #endregion
    }
}
