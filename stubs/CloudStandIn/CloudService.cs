// A stand-in for the cloud service that UploadProjectInfoToClound calls: an HTTP server on
// 127.0.0.1 that answers, for the one home in its JSON file, the home's gateways and rooms, each
// gateway's functions, scenes and logic, and the messaging account. Each answer is
// {"code":200,"data":…} computed from the file and the request's homeId and gatewayId; an unknown
// home or gateway gets {"code":404,"msg":…}. Sign-in is not rebuilt: no account is checked.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudStandIn
{
    public class CloudService
    {
        /// <summary>
        /// The home: homeId, rooms, mqtt, and gateways (gatewayId, device_mac, device_name, and
        /// the gateway's functions, scenes and logics).
        /// </summary>
        public JObject Home { get; }
        public string Url { get; }
        public Action<string> Log = s => { };

        private HttpListener listener;

        public CloudService(string strHomeJson, int port)
        {
            Home = JObject.Parse(strHomeJson);
            Url = "http://127.0.0.1:" + port + "/";
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    string strBody = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    JObject request = strBody.Trim() == "" ? new JObject() : JObject.Parse(strBody);
                    JObject answer;
                    lock (Home)
                        answer = Answer(context.Request.Url.AbsolutePath, request);
                    Log(context.Request.Url.AbsolutePath + " " + request.ToString(Formatting.None) + " -> " + (answer == null ? "404" : (string)answer["code"]));
                    if (answer == null)
                        context.Response.StatusCode = 404;
                    else
                    {
                        byte[] buffer = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                        context.Response.ContentType = "application/json; charset=utf-8";
                        context.Response.OutputStream.Write(buffer, 0, buffer.Length);
                    }
                }
                catch (Exception ex)
                {
                    Log(ex.Message);
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }

        /// <summary>
        /// The answer to one request; null for a path the service does not have.
        /// </summary>
        public JObject Answer(string strPath, JObject request)
        {
            if (strPath == "/mqtt/account")
                return Data(Home["mqtt"] ?? new JObject());
            if (!new[] { "/gateway/list", "/room/list", "/function/list", "/scene/list", "/logic/list" }.Contains(strPath))
                return null;

            if ((string)request["homeId"] != (string)Home["homeId"])
                return Refuse("no home " + request["homeId"]);
            JArray gateways = (JArray)Home["gateways"] ?? new JArray();
            if (strPath == "/gateway/list")
                return Data(new JArray(gateways.Select(g => new JObject
                {
                    ["gatewayId"] = g["gatewayId"],
                    ["device_mac"] = g["device_mac"],
                    ["device_name"] = g["device_name"]
                })));
            if (strPath == "/room/list")
                return Data(new JObject { ["list"] = Home["rooms"] ?? new JArray() });

            JObject gateway = gateways.OfType<JObject>().FirstOrDefault(g => (string)g["gatewayId"] == (string)request["gatewayId"]);
            if (gateway == null)
                return Refuse("no gateway " + request["gatewayId"] + " in home " + request["homeId"]);
            if (strPath == "/function/list")
                return Data(new JObject { ["list"] = gateway["functions"] ?? new JArray() });
            if (strPath == "/logic/list")
                return Data(gateway["logics"] ?? new JArray());
            // A scene belongs to the gateway it is listed under.
            JArray scenes = (JArray)(gateway["scenes"] ?? new JArray()).DeepClone();
            foreach (JObject scene in scenes.OfType<JObject>())
                scene["gatewayId"] = gateway["gatewayId"];
            return Data(scenes);
        }

        private static JObject Data(JToken data)
        {
            return new JObject { ["code"] = 200, ["data"] = data.DeepClone() };
        }

        private static JObject Refuse(string strMessage)
        {
            return new JObject { ["code"] = 404, ["msg"] = strMessage };
        }
    }
}
