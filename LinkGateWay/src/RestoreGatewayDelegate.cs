namespace LinkGateWay
{
    /// <summary>
    /// Asks the host to restore the gateway from the backup file at strPath.
    /// </summary>
    public delegate void RestoreGatewayDelegate(string strPath);
}
