/*
 * Holds m_lc_addr, m_key_id and a session token, which starts as an empty string rather than null.
 */
namespace KeyLease
{
    public class RequestData
    {
        public string m_lc_addr { get; set; }
        public string m_key_id { get; set; }

        private string m_sessionToken = string.Empty;
        public string sessionToken
        {
            get { return m_sessionToken; }
            set { m_sessionToken = value; }
        }

       
    }



}
