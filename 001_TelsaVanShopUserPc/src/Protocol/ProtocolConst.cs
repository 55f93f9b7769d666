namespace TelsaVan.ShopUserPc.Protocol
{
    /// <summary>
    /// Frame constants shared by the sync and tel server connections.
    /// </summary>
    public enum PROTOCOL_CONST
    {
        PROTOCOL_SOH = ProtocolBase.NETHEAD_SOH
    }

    /// <summary>
    /// Commands the sync server (ProtocolShopUserPc) and the tel server (ProtocolTelServerUser)
    /// send to the program.
    /// </summary>
    public enum PK_PROTOCOL_CMD
    {
        PK_LOGIN_RES = ProtocolShopUserPc.NET_CMD_LOGIN_RES,
        PK_JOBLOG = ProtocolShopUserPc.NET_CMD_JOBLOG,
        PK_ALIVE = ProtocolShopUserPc.NET_CMD_ALIVE,
        PK_CID = ProtocolTelServerUser.NET_CMD_CID
    }
}
