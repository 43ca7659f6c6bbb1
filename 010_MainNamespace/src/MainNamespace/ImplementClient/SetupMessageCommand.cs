/*
 * Holds the LDAP connection settings from a setup message, one property per parameter. Three
 * properties are normalized as they are set: a password starting with '#' goes through a native
 * routine, the request type is stored as an enum, and the id attribute keeps only the text after
 * the last '='.
 */
using System;
using System.Runtime.InteropServices;

namespace MainNamespace.ImplementClient
{
    class SetupMessageCommand : Interfaces.IMessageCommand
    {
        /// <summary>
        /// Starts empty, so reading Password before it is set yields an empty string.
        /// </summary>
        private string m_password = string.Empty;
        private ERequest m_request_type;
        private string m_attribute_id;

        [DllImport(@"mms.mdl", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        private extern static string GetSpecString([MarshalAs(UnmanagedType.LPStr)] string s1, [MarshalAs(UnmanagedType.LPStr)] string sKey);


        public string Host { get; protected set; }
        public int Port { get; protected set; }
        public string DSML { get; protected set; }
        public string Name_DN { get; protected set; }
        public string User { get; protected set; }
        public string Password 
        { 
            get { return m_password; }
            protected set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // A leading '#' marks a value whose remainder, without the '#', is passed with
                    // a fixed key to GetSpecString; the result is stored instead of the raw text.
                    if(value[0] == '#')
                    {
                        var encoded_password = value.Substring(1);
                        m_password = GetSpecString(encoded_password, "LDAP_IMPORT");
                        return;
                    }
                }
                m_password = value;
            }
        }
        public int Level { get; protected set; }
        public int Protocol { get; protected set; }
        public string Attributes { get; protected set; }
        public int Request_type 
        { 
            get { return Convert.ToInt32(m_request_type); }
            protected set { m_request_type = (ERequest)value; } 
        }
        public string Attribute_Id 
        {
            get { return m_attribute_id; }
            protected set 
            { 
                // For "a=b=c" the id becomes "c". A value with no '=' leaves the previous id in
                // place.
                var strs = value.Split('=');
                if (strs.Length > 1)
                {
                    m_attribute_id = strs[strs.Length - 1];
                }
            }
        }


        public ERequest GetRequestType()
        {
            return m_request_type;
        }

    }
}
