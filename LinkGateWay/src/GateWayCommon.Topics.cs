/*
 * Defines the protocol topic strings as constants on GateWayCommon, grouped by the area they
 * address: discovery, gateway properties, rooms, functions, scenes and logic. All but the two
 * discovery topics carry the gw_id segment and follow the shape gw/gw_id/custom/area/.../action,
 * with actions such as get, edit, add, delete and cover. Because they are const, each value is
 * compiled into the code that uses it, so changing one means rebuilding those callers.
 */
namespace LinkGateWay
{
    /// <summary>
    /// The topics of the gateway protocol. "gw_id" is replaced by the gateway's MAC (or id) when a
    /// frame is sent; the gateway answers on the same topic with "_reply" appended. The gateway
    /// stand-in (stubs/GatewayStandIn) compiles this file too, so both sides use the same strings.
    /// </summary>
    public partial class GateWayCommon
    {
        #region UDP
        /// <summary>
        /// The search topics have no gw_id segment, so a search frame is not addressed to any one
        /// gateway. The answer arrives on its own search_response topic rather than on a topic with
        /// "_reply" appended.
        /// </summary>
        public const string searchGatewayTopic = "gw/custom/gateway/search";
        public const string searchGatewayResponseTopic = "gw/custom/gateway/search_response";
        #endregion

        #region Gateway
        /// <summary>
        /// get and edit topics come in pairs for the gateway itself and for its remote, time and
        /// location settings; mac has only an edit topic here.
        /// </summary>
        public const string getGatewayTopic = "gw/gw_id/custom/gateway/get";
        public const string editGatewayTopic = "gw/gw_id/custom/gateway/edit";
        public const string editGatewayMacTopic = "gw/gw_id/custom/gateway/mac/edit";
        public const string getGatewayRemoteTopic = "gw/gw_id/custom/gateway/remote/get";
        public const string editGatewayRemoteTopic = "gw/gw_id/custom/gateway/remote/edit";
        public const string getGatewayTimeTopic = "gw/gw_id/custom/gateway/time/get";
        public const string editGatewayTimeTopic = "gw/gw_id/custom/gateway/time/edit";
        public const string getGatewayLocationTopic = "gw/gw_id/custom/gateway/location/get";
        public const string editGatewayLocationTopic = "gw/gw_id/custom/gateway/location/edit";
        public const string findDeviceTopic = "gw/gw_id/custom/gateway/find";
        public const string initializeGatewayTopic = "gw/gw_id/custom/gateway/initialize";
        public const string getDeviceListTopic = "gw/gw_id/custom/device/list/get";
        #endregion

        #region Rooms
        /// <summary>
        /// Rooms and room bindings are read as whole lists and written with cover topics; there are
        /// no per-item add, edit or delete topics for them.
        /// </summary>
        public const string getRoomListTopic = "gw/gw_id/custom/room/list/get";
        public const string addRoomCoverTopic = "gw/gw_id/custom/room/cover";
        public const string getRoomBindListTopic = "gw/gw_id/custom/room/bind/list/get";
        public const string addRoomBindCoverTopic = "gw/gw_id/custom/room/bind/cover";
        #endregion

        #region Functions
        public const string getFunctionListTopic = "gw/gw_id/custom/function/list/get";
        public const string getFunctionAttributeTopic = "gw/gw_id/custom/function/attribute/get";
        public const string addFunctionAttributeTopic = "gw/gw_id/custom/function/attribute/add";
        public const string editFunctionAttributeTopic = "gw/gw_id/custom/function/attribute/edit";
        public const string deleteFunctionAttributeTopic = "gw/gw_id/custom/function/attribute/delete";
        /// <summary>
        /// Driver configuration sits under custom/driver rather than custom/function, though it is
        /// grouped here with the function topics.
        /// </summary>
        public const string readDriverconfigTopic = "gw/gw_id/custom/driver/config/get";
        public const string editDriverconfigTopic = "gw/gw_id/custom/driver/config/edit";
        #endregion

        #region Scenes
        /// <summary>
        /// Scenes have a list topic plus get, add, edit and delete topics for a single scene.
        /// </summary>
        public const string getScenesListTopic = "gw/gw_id/custom/scene/list/get";
        public const string getSceneTopic = "gw/gw_id/custom/scene/get";
        public const string addSceneTopic = "gw/gw_id/custom/scene/add";
        public const string editSceneTopic = "gw/gw_id/custom/scene/edit";
        public const string deleteSceneTopic = "gw/gw_id/custom/scene/delete";
        #endregion

        #region Logic
        /// <summary>
        /// Logic has no add topic in this list, and enabling is changed on its own topic apart from
        /// the full edit.
        /// </summary>
        public const string getLogicListTopic = "gw/gw_id/custom/logic/list/get";
        public const string getLogicTopic = "gw/gw_id/custom/logic/get";
        public const string editLogicTopic = "gw/gw_id/custom/logic/edit";
        public const string editLogicEnableTopic = "gw/gw_id/custom/logic/enable/edit";
        public const string deleteLogicTopic = "gw/gw_id/custom/logic/delete";
        #endregion
    }
}
