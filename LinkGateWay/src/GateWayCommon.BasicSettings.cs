namespace LinkGateWay
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// Restores the gateway's factory settings. The protocol holds no factory-reset request of
        /// its own, so this sends the nearest one it has: initializeGatewayTopic, the request that
        /// ClearData sends too.
        /// </summary>
        public bool RestoryFactoryG()
        {
            return ClearData();
        }
    }
}
