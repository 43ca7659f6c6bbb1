namespace SipPanel
{
    public class SipCommand
    {
        public string name;
        public string code;

        // when type eq RELAY ONE:
		public string relayId;

        public string type;     // SIP_INFO | RELAY ONE

        // when type eq SIP_INFO:
        public string duration;

        public string login;
        public string password;
        public string ip;

        /// <summary>
        /// Every new command is a sip_info with duration "200" until type is set.
        /// </summary>
        public SipCommand()
        {
            this.type = "sip_info";
            this.duration = "200";
        }
    }
}
