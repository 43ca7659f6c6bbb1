/*
 * Names shared by the LDAP client and the main form: the port the form reports as its core object
 * port, message parameter and event names, and the numeric authentication levels that the client
 * maps to an auth type, to anonymity and to SSL.
 */
namespace MainNamespace.ImplementClient
{
    public static class DrarerexLDAPConstants
    {
        public const int CORE_PORT = 2252;

        public const string NAME_PARAM = "name";
        public const string PARAM0_PARAM = "param0";
        public const string PARAM1_PARAM = "param1";

        // recive react message
        public const string REACT_GET_ALL_PERSONS = "GET_ALL_PERSONS";

        // send event
        public const string EVENT_ERROR = "ERROR";
        public const string EVENT_BEGIN_SYNC = "BEGIN_SYNC";
        public const string EVENT_END_SYNC = "END_SYNC";

        public const string EVENT_UPDATE_PERSON = "UPDATE_PERSON";

        // auth levels
        public const int ANONYMOUS = 0;
        public const int USER_PASSWORD = 1;
        public const int SSL_ANONYMOUS = 2;
        public const int SSL_USER_PASSWORD = 3;
        public const int SSL_SASL_KP = 4;
        public const int GSSAPI = 5;
    }
}
