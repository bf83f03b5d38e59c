// Stand-in for the SIP library ttsip.Common, which can't be had here: the configurator that
// XMLReader.readAccount builds keeps the account it was given and the SIP port that is set on it.
namespace ttsip.Common
{
    public class SIPConfigurator
    {
        public SIPConfigurator(SIPAccount account)
        {
            this.Account = account;
        }

        public SIPAccount Account { get; private set; }

        public int SIPPort { get; set; }
    }
}
