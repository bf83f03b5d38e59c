// Stand-in for the SIP library ttsip.Common, which can't be had here: the transport that
// XMLReader.readAccount picks for an account.
namespace ttsip.Common
{
    public enum ETransportMode
    {
        Udp
    }
}
