using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// The cloud requests a gateway makes: the gateways of a home and the messaging account.
    /// The service is at LINKGATEWAY_CLOUD_URL; each answer is {"code":200|0,"data":…}.
    /// </summary>
    public static partial class UploadProjectInfoToClound
    {
        public static string strCloudServer = Environment.GetEnvironmentVariable("LINKGATEWAY_CLOUD_URL") ?? "http://127.0.0.1:8080";

        /// <summary>
        /// The gateways bound to a home; null when the service cannot be reached or refuses.
        /// </summary>
        public static List<GetGatewayListRespone> GetGateWayList(long homeId, AccountInfo account)
        {
            try
            {
                JObject o = JObject.Parse(PostToClound("/gateway/list", new { homeId = homeId }));
                if (Convert.ToInt32(o["code"]) != 200 && Convert.ToInt32(o["code"]) != 0)
                    return null;
                return o["data"].ToObject<List<GetGatewayListRespone>>();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The messaging account as the service answers it: {"code":…,"data":{"url":…}}.
        /// </summary>
        public static string GetMQTTAccount()
        {
            return PostToClound("/mqtt/account", new { });
        }

        private static string PostToClound(string strPath, object body)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return client.UploadString(strCloudServer.TrimEnd('/') + strPath, JsonConvert.SerializeObject(body));
            }
        }
    }
}
