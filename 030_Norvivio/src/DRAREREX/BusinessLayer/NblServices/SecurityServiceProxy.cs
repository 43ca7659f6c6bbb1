/*
 * Wraps security and authentication gRPC calls over one shared connection. Authenticate stores the
 * returned token on that connection. LoadGlobalPermissions requests permissions for the role
 * indices in the cached configuration and rekeys the result by Guid.
 */
using Grpc.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Norvivio.Bl.Security;
using Norvivio.Bl.Auth;
using DRAREREX.BusinessLayer.Contracts;

namespace DRAREREX.BusinessLayer.NblServices
{
    public class SecurityServiceProxy
    {
        readonly GrpcConnection _connection;
        readonly SecurityService.SecurityServiceClient _securityServiceClient;

        private ListConfigResponse _config;

        private object _lock = new object();

        public SecurityServiceProxy(GrpcConnection connection)
        {
            _connection = connection;
            
            // The client is built once from the connection's channel and reused by every
            // permission call.
            _securityServiceClient = new SecurityService.SecurityServiceClient(_connection.Channel);
        }

        public void Authenticate(string userName, string password)
        {
            // A fresh authentication client is created on each call, over the same channel.
            var authenticationClient = new Norvivio.Bl.Auth.AuthenticationService.AuthenticationServiceClient(_connection.Channel);

            var response = authenticationClient.Authenticate(new AuthenticateRequest { UserName = userName, Password = password });

            // Overwrites any earlier token on the shared connection, so a second login replaces
            // the first.
            _connection.AuthToken = new Metadata.Entry(response.TokenName, response.TokenValue);
        }
        public Dictionary<Guid, GlobalPermissions> LoadGlobalPermissions()
        {
            var request = new ListGlobalPermissionsRequest();
            // Only each role's Index is sent, not the whole role.
            request.RoleIds.AddRange(_config.Roles.Select(r => r.Index));

            var response = _securityServiceClient.ListGlobalPermissions(request);
            // new Guid(string) throws a FormatException for a key that is not a valid Guid string.
            // ToDictionary throws when two keys parse to the same Guid; for example, the same hex
            // digits in upper and lower case give the same Guid.
            return
                response.Permissions.ToDictionary(entry => new Guid(entry.Key),
                                                  entry => entry.Value);
        }
    }
}
