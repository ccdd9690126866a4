/*
 * Handshake switch: DISABLE is 0, ENABLE is 1, and MAX (2) is the count.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFIELD_NETWORK_DATA_HANDSHAKE
    {
        FIELD_NETWORK_DATA_HANDSHAKE_DISABLE = 0,
        FIELD_NETWORK_DATA_HANDSHAKE_ENABLE = 1,
        FIELD_NETWORK_DATA_HANDSHAKE_MAX = 2,
    }
}
