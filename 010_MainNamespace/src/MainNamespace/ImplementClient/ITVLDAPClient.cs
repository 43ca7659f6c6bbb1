/*
 * Serves an LDAP import client. A setup command stores the connection settings, and a
 * get-all-persons command runs paged LDAP searches. Each entry found is flattened into a string
 * map with lowercase keys, duplicates are dropped by an id attribute, and each person is sent as
 * an UPDATE_PERSON message between BEGIN_SYNC and END_SYNC. Commands arrive through Translate,
 * which dispatches on the command's runtime type to the handlers registered in the constructor.
 * Every search reads the stored setup, so setup must be translated before persons are requested.
 * Every outgoing message is handed with the SendMsgToCore event to CSU.Call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Threading;
using NorviVio.Clients.Implementation;
using DRAREREX.Misc;
using MainNamespace.Interfaces;


namespace MainNamespace.ImplementClient
{
    /// <summary>
    /// Chooses which searches a get-all-persons request runs; the setup command stores it from its
    /// integer Request_type.
    /// </summary>
    public enum ERequest
    {
        PERSON = 0,
        GROUP,
        PERSON_AND_GROUP
    };

    class DrarerexLDAPClient: DRAREREXClient, IMessageClient
    {
        #region Delegates
        private delegate void _onGetAllPerson(GetAllPersonsCommand cmd);
        private delegate void _onSetup(SetupMessageCommand cmd);
        #endregion

        #region Members
        private SetupMessageCommand _setupParam;

        /// <summary>
        /// Maps each command type to its handler. Lookups use the command's runtime type, so only
        /// these two command types get handled.
        /// </summary>
        private readonly Dictionary<Type, Delegate> _registerDelegate = new Dictionary<Type, Delegate>();
        #endregion

        #region Constructor
        public DrarerexLDAPClient(string type, string id, string name) : base(type, id, name)
        {
            _registerDelegate.Add(typeof(SetupMessageCommand), new _onSetup(OnSetup));      
            _registerDelegate.Add(typeof(GetAllPersonsCommand), new _onGetAllPerson(OnGetAllPersons)); 
        }
        #endregion

        #region Command Handles
        private void OnSetup(SetupMessageCommand cmd)
        {
            _setupParam = cmd;
        }

        /// <summary>
        /// BEGIN_SYNC is always sent first and END_SYNC last. A failure in between is logged and
        /// sent as an ERROR event, and END_SYNC still follows. If no setup has been translated yet,
        /// _setupParam is null, and that exception takes the same error path.
        /// </summary>
        private void OnGetAllPersons(GetAllPersonsCommand cmd)
        {
            sendSyncStateMessage(DrarerexLDAPConstants.EVENT_BEGIN_SYNC);

            try
            {
                GetAllPersons();
            }
            catch (Exception e)
            {
                LDAPImportMainForm.LogError(e, "GetAllPersons");    
                sendErrorMessage(e.Message);
            }

            sendSyncStateMessage(DrarerexLDAPConstants.EVENT_END_SYNC);
           
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Levels 0 and 2 give anonymous binding and 1 and 3 give basic. Any other level, including
        /// 4 and 5, also gets basic.
        /// </summary>
        private AuthType GetAuthType()
        {
            switch (_setupParam.Level)
            {
                case DrarerexLDAPConstants.ANONYMOUS:
                case DrarerexLDAPConstants.SSL_ANONYMOUS:
                    return AuthType.Anonymous;

                case DrarerexLDAPConstants.USER_PASSWORD:
                case DrarerexLDAPConstants.SSL_USER_PASSWORD:
                    return AuthType.Basic;
        
                default:
                    return AuthType.Basic;
            } 
        }

        private System.Security.SecureString GetSecureString()
        {
            var secureStr = new System.Security.SecureString();
            foreach (var item in _setupParam.Password)
            {
                secureStr.AppendChar(item);
            }            
            return secureStr;
        }

        /// <summary>
        /// When true, the user and password are passed to the helper as null.
        /// </summary>
        private bool Anonymous
        {
            get { return _setupParam.Level == DrarerexLDAPConstants.ANONYMOUS || _setupParam.Level == DrarerexLDAPConstants.SSL_ANONYMOUS; }
        }

        /// <summary>
        /// Only levels 2 and 3 turn SSL on.
        /// </summary>
        private bool UseSsl
        {
            get { return _setupParam.Level == DrarerexLDAPConstants.SSL_ANONYMOUS || _setupParam.Level == DrarerexLDAPConstants.SSL_USER_PASSWORD; }
        }


        /// <summary>
        /// Collects every entry before sending anything, so duplicates from the person and group
        /// searches are removed together. A request type outside the three enum values matches no
        /// case, and nothing is sent.
        /// </summary>
        private void GetAllPersons()
        {
            var persons = new List<Dictionary<string, string>>();

            switch (_setupParam.GetRequestType())
            {
                case ERequest.PERSON:
                    GetAllPersons(_setupParam.Name_DN, ref persons);
                    break;
                case ERequest.GROUP:
                    GetAllGroups(ref persons);
                    break;
                case ERequest.PERSON_AND_GROUP:
                    GetAllPersons(_setupParam.Name_DN, ref persons);
                    GetAllGroups(ref persons);
                    break;
            }
            sendPersons(persons);
        }

        private void GetAllPersons(string nameDN, ref List<Dictionary<string, string>> persons)
        {
            var ldapHelper = new LDAPHelper(nameDN, _setupParam.Host, _setupParam.Port, GetAuthType(),
                                             Anonymous ? null : _setupParam.User,
                                             Anonymous ? null : GetSecureString(),
                                             100, UseSsl);

            // Splits on commas only, without trimming the names.
            string[] attributesToLoad = _setupParam.Attributes.Split(',');

            // Pages are fetched as the loop below pulls entries from the lazy search.
            var resultCollection = ldapHelper.PagedSearch("(objectClass=person)", attributesToLoad);

            foreach (var searchResultEntry in resultCollection.SelectMany(searchResultEntryCollection => searchResultEntryCollection.Cast<SearchResultEntry>()))
            {
                if (searchResultEntry == null || searchResultEntry.Attributes.AttributeNames == null) continue;
                // Keys are lowercased attribute names. Only the first value of each attribute is
                // kept, converted by ToString.
                var attributes = searchResultEntry.Attributes.AttributeNames.Cast<object>().ToDictionary(attributeName => attributeName.ToString().ToLower(),
                                                                                                   attributeName => ToString(attributeName.ToString(), searchResultEntry.Attributes[attributeName.ToString()][0]));
                persons.Add(attributes);
                //  give a chance  to the other threads to run
                Thread.Sleep(0);
            }
        }
        /// <summary>
        /// The byte array must hold 16 bytes; the result is the braced GUID form in upper case.
        /// </summary>
        private string ToUuidString(Object value)
        {
            var guid = new Guid(value as Byte[]);
            return guid.ToString("B").ToUpper();
        }

        private string ToHexString(byte[] data)
        {
            var builder = new StringBuilder(data.Length*2);
            foreach (var b in data)
            {
                builder.Append(b.ToString("X2"));
            }
            return builder.ToString();
        }

        /// <summary>
        /// A byte array becomes a GUID string for objectguid and hex text for any other attribute.
        /// For example, bytes 0x0A,0xFF under another name give "System.Byte[](0AFF)". Other values
        /// use their own ToString.
        /// </summary>
        private string ToString(string attrib, object value)
        {
            if (value.GetType() == typeof(Byte[]))
            {
                if(attrib.ToLower().Equals("objectguid"))
                {
                    return ToUuidString(value);
                }
                return string.Format("System.Byte[]({0})", ToHexString(value as Byte[]));
            }
            return value.ToString();
        }
       
        /// <summary>
        /// Finds groups under the configured base, loading only member. It then runs a person
        /// search rooted at each member's DN and adds what it finds to the same list.
        /// </summary>
        private void GetAllGroups(ref List<Dictionary<string, string>> persons)
        {
            var ldapHelper = new LDAPHelper(_setupParam.Name_DN, _setupParam.Host, _setupParam.Port, GetAuthType(),
                                             Anonymous ? null : _setupParam.User,
                                             Anonymous ? null : GetSecureString(),
                                             100, UseSsl);

            string[] attributesToLoad = { "member" };

            var resultCollection = ldapHelper.PagedSearch("(objectClass=group)", attributesToLoad);

            foreach (var searchResultEntry in resultCollection.SelectMany(searchResultEntryCollection => searchResultEntryCollection.Cast<SearchResultEntry>()))
            {
                if (searchResultEntry == null || searchResultEntry.Attributes.AttributeNames == null) continue;
                
                var attributeNames = searchResultEntry.Attributes.AttributeNames;
                // The name match is exact and case-sensitive.
                if (hasAttribute(attributeNames, "member")==true)
                {
                    foreach (var item in searchResultEntry.Attributes["member"])
                    {
                        // Each member value is read as bytes and decoded as UTF-8 to get the DN.
                        var memberDN = Encoding.UTF8.GetString(item as Byte[]);
                        GetAllPersons(memberDN, ref persons);
                    }
                    
                }
                //  give a chance  to the other threads to run
                Thread.Sleep(0);
                
            }

        }

        private bool hasAttribute(ICollection attributeNames, string name)
        {
            foreach (var item in attributeNames)
            {
                if (item.Equals(name))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion


        /// <summary>
        /// Keeps the first entry for each id value, then appends every entry that lacks the id
        /// attribute. For example, ids A, A and B plus one entry without an id give A, B, then that
        /// entry. The configured id name is lowercased to match the lowercase keys.
        /// </summary>
        private List<Dictionary<string, string>> RemoveDuplicatesById(List<Dictionary<string, string>> persons)
        {
            var idAttribute = "objectguid";
            if (!string.IsNullOrEmpty(_setupParam.Attribute_Id))
            {
                idAttribute = _setupParam.Attribute_Id.ToLower();
            }
            
            var uniqPersons = persons.Where(p => p.ContainsKey(idAttribute))
                                     .GroupBy(p => p[idAttribute])
                                     .Select(g => g.First())
                                     .ToList();
            
            var personsWithoutId = persons.Where(p => !p.ContainsKey(idAttribute)).ToList();

            uniqPersons.AddRange(personsWithoutId);
            return uniqPersons;
        }

        private void sendPersons(List<Dictionary<string, string>> persons)
        {
            var uniqPersons = RemoveDuplicatesById(persons);
            
            foreach (var person in uniqPersons)
            {
                sendPerson(person);
            }
        }

        /// <summary>
        /// Each attribute becomes a message parameter under its lowercase name, and the message is
        /// logged before it is handed on.
        /// </summary>
        private void sendPerson(Dictionary<string, string> attributes)
        {
            var msg = new Msg(Type, Id, DrarerexLDAPConstants.EVENT_UPDATE_PERSON);

            foreach (var attribute in attributes)
            {
                msg.SetParam(attribute.Key, attribute.Value);
            }

            LDAPImportMainForm.LogInfo("SendPerson:" + msg.ToString());

            CSU.Call(this, SendMsgToCore, msg);
        }

        #region Event
        private void sendSyncStateMessage(string state)
        {
            Msg msg = new Msg(Type, Id, state);
            CSU.Call(this, SendMsgToCore, msg);
        }

        /// <summary>
        /// The error text travels in param0.
        /// </summary>
        private void sendErrorMessage(string error)
        {
            Msg msg = new Msg(Type, Id, DrarerexLDAPConstants.EVENT_ERROR);
            msg.SetParam(DrarerexLDAPConstants.PARAM0_PARAM, error);
            CSU.Call(this, SendMsgToCore, msg);
        }
        #endregion

        #region Irequest Implement
        /// <summary>
        /// Request binding event
        /// </summary>
        public event ContainingEventHandler<Msg> SendMsgToCore;
        #endregion

        #region Invoke
        /// <summary>
        /// Invoke command
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private bool invokeMessageCommand(Type type, IMessageCommand cmd)
        {
            // Returns true whenever the command's runtime type is registered, even if the stored
            // delegate is null.
            bool result = false;
            if (_registerDelegate.ContainsKey(cmd.GetType()))
            {
                if (_registerDelegate[cmd.GetType()] != null)
                {
                    _registerDelegate[cmd.GetType()].DynamicInvoke(cmd);
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Dispatch errors are caught and only written to Trace. These include the
        /// NotSupportedException for an unregistered command and any handler exception wrapped by
        /// DynamicInvoke.
        /// </summary>
        public void Translate(IMessageCommand cmd)
        {
            try
            {
                bool result = invokeMessageCommand(cmd.GetType(), cmd);
                // Calls invokeMessageCommand for each implemented interface until one returns
                // true; || skips the call once result is true.
                result = cmd.GetType().GetInterfaces().Aggregate(result,
                       (current, o) => current || invokeMessageCommand((o), cmd));

                if (!result)
                {
                    throw new NotSupportedException();
                }
            }
            catch(Exception e)
            {
                Trace.WriteLine(e.Message);
            }
        }
        #endregion
    }
}
