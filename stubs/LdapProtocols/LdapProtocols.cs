// Stand-in for System.DirectoryServices.Protocols (the .NET Framework LDAP v3 client over wldap32). Mono 6.8 ships that
// assembly with every method throwing NotImplementedException, and the NuGet package's net4x build forwards to it, so
// its callers get this one instead: the same namespace, type and member names, for the members they call only.
// It talks LDAP v3 to a real directory server through Mono's managed LDAP client (Novell.Directory.Ldap).
// - LdapConnection connects and binds on its first SendRequest (simple bind with the credential's user name as the
//   bind DN, or none for AuthType.Anonymous; LDAPS when SessionOptions.SecureSocketLayer) and keeps the connection,
//   so a paged search's cookie is sent back on the connection that issued it.
// - A SearchRequest's controls go to the server with their OID, value and criticality. SearchOptionsControl is sent
//   NOT critical here (the real one is critical): it is an Active Directory control that other servers (OpenLDAP)
//   refuse when critical; not critical, a server that does not know it ignores it.
// - Result codes other than success throw DirectoryOperationException; connect/bind failures throw LdapException.
// - A result attribute enumerates its raw values as byte[]; its indexer gives a string where the value is valid
//   UTF-8, else the byte[] (as the real DirectoryAttribute of a search result).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Novell.Directory.Ldap;
using Novell.Directory.Ldap.Asn1;
using NovellConnection = Novell.Directory.Ldap.LdapConnection;
using NovellException = Novell.Directory.Ldap.LdapException;

namespace System.DirectoryServices.Protocols
{
    public enum AuthType { Anonymous = 0, Basic = 1, Negotiate = 2, Ntlm = 3, Digest = 4, Sicily = 5, Dpa = 6, Msn = 7, External = 8, Kerberos = 9 }

    public enum SearchScope { Base = 0, OneLevel = 1, Subtree = 2 }

    [Flags]
    public enum SearchOption { DomainScope = 1, PhantomRoot = 2 }

    public class DirectoryException : Exception
    {
        public DirectoryException(string message) : base(message) { }
        public DirectoryException(string message, Exception inner) : base(message, inner) { }
    }

    public class LdapException : DirectoryException
    {
        public LdapException(int errorCode, string message, Exception inner) : base(message, inner) { ErrorCode = errorCode; }
        public int ErrorCode { get; private set; }
    }

    public class DirectoryOperationException : DirectoryException
    {
        public DirectoryOperationException(DirectoryResponse response, string message) : base(message) { Response = response; }
        public DirectoryResponse Response { get; private set; }
    }

    public class LdapDirectoryIdentifier
    {
        public LdapDirectoryIdentifier(string server, int portNumber, bool fullyQualifiedDnsHostName, bool connectionless)
        {
            if (connectionless)
                throw new NotSupportedException("connectionless (UDP) LDAP");
            Servers = new[] { server };
            PortNumber = portNumber;
        }
        public string[] Servers { get; private set; }
        public int PortNumber { get; private set; }
    }

    public class LdapSessionOptions
    {
        public int ProtocolVersion { get; set; } = 2;
        public bool SecureSocketLayer { get; set; }
    }

    public class DirectoryControl
    {
        private readonly byte[] _value;
        public DirectoryControl(string type, byte[] value, bool isCritical, bool serverSide)
        {
            Type = type;
            _value = value;
            IsCritical = isCritical;
            ServerSide = serverSide;
        }
        public string Type { get; private set; }
        public bool IsCritical { get; set; }
        public bool ServerSide { get; set; }
        public virtual byte[] GetValue() { return _value; }

        internal static byte[] Ber(Asn1Object value) { return ToBytes(value.getEncoding(new LBEREncoder())); }
        internal static byte[] ToBytes(sbyte[] data) { var b = new byte[data.Length]; Buffer.BlockCopy(data, 0, b, 0, data.Length); return b; }
        internal static sbyte[] ToSBytes(byte[] data) { var b = new sbyte[data.Length]; Buffer.BlockCopy(data, 0, b, 0, data.Length); return b; }
    }

    public class DirectoryControlCollection : CollectionBase
    {
        public int Add(DirectoryControl control) { return List.Add(control); }
        public DirectoryControl this[int index] { get { return (DirectoryControl)List[index]; } }
    }

    /// <summary>Paged results (RFC 2696): value SEQUENCE { size INTEGER, cookie OCTET STRING }.</summary>
    public class PageResultRequestControl : DirectoryControl
    {
        public PageResultRequestControl(int pageSize) : base("1.2.840.113556.1.4.319", null, true, true) { PageSize = pageSize; Cookie = new byte[0]; }
        public int PageSize { get; set; }
        public byte[] Cookie { get; set; }
        public override byte[] GetValue()
        {
            var seq = new Asn1Sequence(2);
            seq.add(new Asn1Integer(PageSize));
            seq.add(new Asn1OctetString(ToSBytes(Cookie ?? new byte[0])));
            return Ber(seq);
        }
    }

    public class PageResultResponseControl : DirectoryControl
    {
        internal PageResultResponseControl(byte[] value, bool critical) : base("1.2.840.113556.1.4.319", value, critical, true)
        {
            var seq = (Asn1Sequence)new LBERDecoder().decode(ToSBytes(value));
            TotalCount = ((Asn1Integer)seq.get_Renamed(0)).intValue();
            Cookie = ToBytes(((Asn1OctetString)seq.get_Renamed(1)).byteValue());
        }
        public int TotalCount { get; private set; }
        public byte[] Cookie { get; private set; }
    }

    /// <summary>Active Directory search options: value SEQUENCE { flags INTEGER }.</summary>
    public class SearchOptionsControl : DirectoryControl
    {
        public SearchOptionsControl(SearchOption flags) : base("1.2.840.113556.1.4.1340", null, false, true) { SearchOption = flags; }
        public SearchOption SearchOption { get; set; }
        public override byte[] GetValue()
        {
            var seq = new Asn1Sequence(1);
            seq.add(new Asn1Integer((int)SearchOption));
            return Ber(seq);
        }
    }

    public abstract class DirectoryRequest
    {
        protected DirectoryRequest() { Controls = new DirectoryControlCollection(); }
        public DirectoryControlCollection Controls { get; private set; }
    }

    public class SearchRequest : DirectoryRequest
    {
        public SearchRequest(string distinguishedName, string ldapFilter, SearchScope searchScope, params string[] attributeList)
        {
            DistinguishedName = distinguishedName;
            Filter = ldapFilter;
            Scope = searchScope;
            Attributes = attributeList;
        }
        public string DistinguishedName { get; set; }
        public string Filter { get; set; }
        public SearchScope Scope { get; set; }
        public string[] Attributes { get; private set; }
    }

    public abstract class DirectoryResponse
    {
        public DirectoryControl[] Controls { get; internal set; }
        public string ErrorMessage { get; internal set; }
        public string MatchedDN { get; internal set; }
    }

    public class SearchResponse : DirectoryResponse
    {
        public SearchResultEntryCollection Entries { get; internal set; }
    }

    public class SearchResultEntryCollection : ReadOnlyCollectionBase
    {
        internal SearchResultEntryCollection(IEnumerable<SearchResultEntry> entries) { foreach (var e in entries) InnerList.Add(e); }
        public SearchResultEntry this[int index] { get { return (SearchResultEntry)InnerList[index]; } }
    }

    public class SearchResultEntry
    {
        internal SearchResultEntry(string dn, SearchResultAttributeCollection attributes) { DistinguishedName = dn; Attributes = attributes; }
        public string DistinguishedName { get; private set; }
        public SearchResultAttributeCollection Attributes { get; private set; }
    }

    public class SearchResultAttributeCollection : DictionaryBase
    {
        public DirectoryAttribute this[string attributeName] { get { return (DirectoryAttribute)Dictionary[attributeName.ToLowerInvariant()]; } }
        public ICollection AttributeNames
        {
            get
            {
                var names = new ArrayList();
                foreach (DirectoryAttribute a in Dictionary.Values) names.Add(a.Name);
                return names;
            }
        }
        internal void Add(DirectoryAttribute attribute) { Dictionary.Add(attribute.Name.ToLowerInvariant(), attribute); }
    }

    public class DirectoryAttribute : CollectionBase
    {
        private static readonly Encoding Utf8 = new UTF8Encoding(false, true);
        internal DirectoryAttribute(string name, IEnumerable<byte[]> values) { Name = name; foreach (var v in values) List.Add(v); }
        public string Name { get; private set; }
        public object this[int index]
        {
            get
            {
                var bytes = (byte[])List[index];
                try { return Utf8.GetString(bytes); }
                catch (ArgumentException) { return bytes; }
            }
        }
    }

    public class LdapConnection : IDisposable
    {
        private readonly LdapDirectoryIdentifier _identifier;
        private readonly NetworkCredential _credential;
        private NovellConnection _connection;

        public LdapConnection(LdapDirectoryIdentifier identifier, NetworkCredential credential)
        {
            _identifier = identifier;
            _credential = credential;
            AuthType = AuthType.Negotiate;
            SessionOptions = new LdapSessionOptions();
        }

        public AuthType AuthType { get; set; }
        public LdapSessionOptions SessionOptions { get; private set; }

        private void Bind()
        {
            var connection = new NovellConnection { SecureSocketLayer = SessionOptions.SecureSocketLayer };
            try
            {
                connection.Connect(_identifier.Servers[0], _identifier.PortNumber);
                if (AuthType != AuthType.Anonymous)
                    connection.Bind(SessionOptions.ProtocolVersion, _credential == null ? null : _credential.UserName, _credential == null ? null : _credential.Password);
            }
            catch (NovellException e)
            {
                connection.Disconnect();
                throw new LdapException(e.ResultCode, e.LdapErrorMessage ?? e.Message, e);
            }
            _connection = connection;
        }

        public DirectoryResponse SendRequest(DirectoryRequest request)
        {
            var search = request as SearchRequest;
            if (search == null)
                throw new NotSupportedException(request.GetType().Name);
            if (_connection == null)
                Bind();

            var controls = new List<LdapControl>();
            foreach (DirectoryControl c in search.Controls)
                controls.Add(new LdapControl(c.Type, c.IsCritical, DirectoryControl.ToSBytes(c.GetValue() ?? new byte[0])));
            var constraints = new LdapSearchConstraints { BatchSize = 0 };
            constraints.setControls(controls.ToArray());

            var response = new SearchResponse();
            var entries = new List<SearchResultEntry>();
            try
            {
                var results = _connection.Search(search.DistinguishedName, (int)search.Scope, search.Filter, search.Attributes, false, constraints);
                while (results.hasMore())
                {
                    LdapEntry entry;
                    try { entry = results.next(); }
                    catch (LdapReferralException) { continue; }
                    var attributes = new SearchResultAttributeCollection();
                    foreach (LdapAttribute a in entry.getAttributeSet())
                    {
                        var values = new List<byte[]>();
                        foreach (sbyte[] v in a.ByteValueArray) values.Add(DirectoryControl.ToBytes(v));
                        attributes.Add(new DirectoryAttribute(a.Name, values));
                    }
                    entries.Add(new SearchResultEntry(entry.DN, attributes));
                }
                var got = new List<DirectoryControl>();
                foreach (LdapControl c in results.ResponseControls ?? new LdapControl[0])
                {
                    byte[] value = DirectoryControl.ToBytes(c.getValue() ?? new sbyte[0]);
                    got.Add(c.ID == "1.2.840.113556.1.4.319" ? new PageResultResponseControl(value, c.Critical) : new DirectoryControl(c.ID, value, c.Critical, true));
                }
                response.Controls = got.ToArray();
            }
            catch (NovellException e)
            {
                response.ErrorMessage = e.LdapErrorMessage;
                response.MatchedDN = e.MatchedDN;
                throw new DirectoryOperationException(response, e.LdapErrorMessage ?? e.Message);
            }
            response.Entries = new SearchResultEntryCollection(entries);
            return response;
        }

        public void Dispose()
        {
            if (_connection != null)
                _connection.Disconnect();
            _connection = null;
        }
    }
}
