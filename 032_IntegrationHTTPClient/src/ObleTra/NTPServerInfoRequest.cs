/*
 * A serializable data contract carrying a site number, an IP address and a MAC address as strings,
 * each defaulting to empty rather than null.
 */
using DRAREREX.WCF;

namespace IntegrationHTTPClient.ObleTra
{
    [System.Runtime.Serialization.DataContract]
    public class NTPServerInfoRequest
    {
        [System.Runtime.Serialization.DataMember]
        public string SiteNo = "";
        [System.Runtime.Serialization.DataMember]
        public string IPAddress = "";
        [System.Runtime.Serialization.DataMember]
        public string MACAddress = "";
    }
}
