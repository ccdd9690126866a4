/*
 * Value 0 disables the field network, while 1 and 2 pick a protocol; MAX (3) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFIELD_NETWORK_PROTOCOL
    {
        FIELD_NETWORK_PROTOCOL_DISABLE = 0,
        FIELD_NETWORK_PROTOCOL_ETHERNET_IP = 1,
        FIELD_NETWORK_PROTOCOL_PROFINET = 2,
        FIELD_NETWORK_PROTOCOL_MAX = 3,
    }
}
