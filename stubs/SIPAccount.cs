// Stand-in for the SIP library ttsip.Common, which can't be had here: the account settings that
// XMLReader.readAccount fills in. It holds them and places no call.
namespace ttsip.Common
{
    public class SIPAccount
    {
        public string AccountName { get; set; }
        public string DisplayName { get; set; }
        public string DomainName { get; set; }
        public string HostName { get; set; }
        public string ProxyAddress { get; set; }
        public string Id { get; set; }
        public string Password { get; set; }
        public ETransportMode TransportMode { get; set; }
        public string UserName { get; set; }
        public bool Enabled { get; set; }
    }
}
