/*
 * Wraps one LDAP connection with a fixed search base and page size. It runs subtree searches page
 * by page using the paged-results control, yielding each page's entries as the server returns
 * them.
 */
using System.Collections.Generic;

using System.DirectoryServices.Protocols;
using System.Net;

namespace MainNamespace.ImplementClient
{
    public class LDAPHelper
    {
        private readonly LdapConnection _ldapConnection;
        private readonly string _searchBaseDN;
        private readonly int _pageSize;

       

        public LDAPHelper(string searchBaseDN, string hostName, int portNumber, AuthType authType, string connectionAccountName, System.Security.SecureString connectionAccountPassword, int pageSize)
            : this(searchBaseDN, hostName, portNumber, authType, connectionAccountName, connectionAccountPassword, pageSize, false)
        {
        }

        public LDAPHelper(string searchBaseDN, string hostName, int portNumber, AuthType authType, string connectionAccountName, System.Security.SecureString connectionAccountPassword, int pageSize, bool secureSocketLayer)
        {
            // The host name is not treated as fully qualified, and the connection is not
            // connectionless.
            LdapDirectoryIdentifier ldapConnectionInfo = new LdapDirectoryIdentifier(hostName, portNumber,false,false);
            NetworkCredential networkCredential = new NetworkCredential(connectionAccountName, connectionAccountPassword);

            this._ldapConnection = new LdapConnection(ldapConnectionInfo, networkCredential)
            {
                AuthType = authType
            };

            // Forces LDAP version 3; the SSL flag comes from the caller.
            this._ldapConnection.SessionOptions.ProtocolVersion = 3;
            this._ldapConnection.SessionOptions.SecureSocketLayer = secureSocketLayer;
            this._searchBaseDN = searchBaseDN;
            this._pageSize = pageSize;
        }


        /// <summary>
        /// Lazy: no request is sent until enumeration starts, and each further page is fetched only
        /// when the caller asks for more. With page size 100 and 250 matches, it yields pages of
        /// 100, 100 and 50 entries.
        /// </summary>
        public IEnumerable<SearchResultEntryCollection> PagedSearch(string searchFilter, string[] attributesToLoad)
        {
            LDAPImportMainForm.LogInfo("searchFilter:" + searchFilter + "->" +_searchBaseDN);

            var searchRequest = new SearchRequest(this._searchBaseDN,
                                                  searchFilter,
                                                  SearchScope.Subtree,
                                                  attributesToLoad);

            // DomainScope asks the server not to generate referrals to other domains.
            var searchOptions = new SearchOptionsControl(SearchOption.DomainScope);
            searchRequest.Controls.Add(searchOptions);


            //set paged request control
            var pageResultRequestControl = new PageResultRequestControl(this._pageSize);
            searchRequest.Controls.Add(pageResultRequestControl);
            
            while (true)
            {
                var searchResponse = (SearchResponse)_ldapConnection.SendRequest(searchRequest);

                // Reads the first response control as the paged-results response.
                var pageResponse = (PageResultResponseControl)searchResponse.Controls[0];

                yield return searchResponse.Entries;

                // An empty cookie marks the last page. Otherwise the cookie is copied into the
                // same request control, so the next send continues after this page.
                if (pageResponse.Cookie.Length == 0)
                    break;

                pageResultRequestControl.Cookie = pageResponse.Cookie;

            }
        }
    }
}
