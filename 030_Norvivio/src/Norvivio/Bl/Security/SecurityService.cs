/*
 * Connects callers and implementers of a unary gRPC security service with 23 calls, all of which
 * exchange Protocol Buffers messages through one shared table of static descriptors. Each message
 * type gets a marshaller that sends its bytes through the two helpers at the bottom. Each call
 * gets a Method object that pairs its short name with its request and response marshallers under
 * the common service name. A server subclasses SecurityServiceBase, overrides the calls it serves,
 * and registers itself through one of the BindService overloads; any call it does not override
 * answers with status Unimplemented. A client uses SecurityServiceClient, which hands the same
 * Method objects to its CallInvoker and either blocks for the reply or returns an awaitable call.
 * The static fields depend on C# running initializers in the order they are written: first the
 * service name, then the marshallers, then the Method objects that read both.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Security {
  public static partial class SecurityService
  {
    /// <summary>
    /// This is the package plus service name, and every method path starts with it. For example,
    /// ListConfig is called as "/norvivio.bl.security.SecurityService/ListConfig". Client and
    /// server must agree on it character for character. If it changes on one side only, the server
    /// rejects every call with Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.security.SecurityService";

    /// <summary>
    /// Pairs the shared serialize helper with a lambda that parses ListConfigRequest through that
    /// type's static Parser. The serializer is not typed per message, because the helper accepts
    /// any IMessage, so one method group serves every marshaller in this class. Only the
    /// deserializer needs the concrete Parser, because the encoded bytes carry no type name and the
    /// receiver must already know what to expect.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListConfigRequest> __Marshaller_norvivio_bl_security_ListConfigRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListConfigRequest.Parser));
    /// <summary>
    /// Each response marshaller works in the opposite direction from its request partner. The
    /// client serializes with the request marshaller and parses with this one, and the server does
    /// the reverse. Both sides therefore need the same pair for a call to decode correctly.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListConfigResponse> __Marshaller_norvivio_bl_security_ListConfigResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListConfigResponse.Parser));
    /// <summary>
    /// The marshaller object and its lambda are created once, when this static field is
    /// initialized, and are then reused by every ListRoles call from any client instance or server
    /// registration.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListRolesRequest> __Marshaller_norvivio_bl_security_ListRolesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListRolesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListRolesResponse> __Marshaller_norvivio_bl_security_ListRolesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListRolesResponse.Parser));
    /// <summary>
    /// The marshallers must exist before the Method fields below read them, because static
    /// initializers run in the order they are written. If this line were moved below
    /// __Method_ListUsers, that Method would be built while this field still held null instead of a
    /// marshaller.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListUsersRequest> __Marshaller_norvivio_bl_security_ListUsersRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListUsersRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListUsersResponse> __Marshaller_norvivio_bl_security_ListUsersResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListUsersResponse.Parser));
    /// <summary>
    /// The field name is only a label. What ties the marshaller to ListLDAPServersRequest is the
    /// Parser the lambda calls, so renaming the field changes nothing on the wire.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListLDAPServersRequest> __Marshaller_norvivio_bl_security_ListLDAPServersRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListLDAPServersRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListLDAPServersResponse> __Marshaller_norvivio_bl_security_ListLDAPServersResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListLDAPServersResponse.Parser));
    /// <summary>
    /// Deserialization goes through __Helper_DeserializeMessage with T fixed to GetPoliciesRequest.
    /// The IsBufferMessage test for that type is therefore computed once and kept in
    /// __Helper_MessageCache&lt;GetPoliciesRequest&gt;.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.GetPoliciesRequest> __Marshaller_norvivio_bl_security_GetPoliciesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.GetPoliciesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.GetPoliciesResponse> __Marshaller_norvivio_bl_security_GetPoliciesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.GetPoliciesResponse.Parser));
    /// <summary>
    /// If the received bytes do not form a valid GetCloudConfigRequest, the Parser throws while
    /// decoding, and the call fails before any handler code sees a request.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.GetCloudConfigRequest> __Marshaller_norvivio_bl_security_GetCloudConfigRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.GetCloudConfigRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.GetCloudConfigResponse> __Marshaller_norvivio_bl_security_GetCloudConfigResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.GetCloudConfigResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ChangeConfigRequest> __Marshaller_norvivio_bl_security_ChangeConfigRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ChangeConfigRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ChangeConfigResponse> __Marshaller_norvivio_bl_security_ChangeConfigResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ChangeConfigResponse.Parser));
    /// <summary>
    /// Marshallers only turn messages into bytes and back. They never see call metadata, deadlines
    /// or status, which travel separately through CallOptions on the client and the
    /// ServerCallContext on the server.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.CheckPasswordRequest> __Marshaller_norvivio_bl_security_CheckPasswordRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.CheckPasswordRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.CheckPasswordResponse> __Marshaller_norvivio_bl_security_CheckPasswordResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.CheckPasswordResponse.Parser));
    /// <summary>
    /// The Global, Groups, Object and Macros permission calls each have their own request and
    /// response pair rather than a shared one. Each of the sixteen marshallers from here down to
    /// SetMacrosPermissionsResponse is therefore bound to a different Parser.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListGlobalPermissionsRequest> __Marshaller_norvivio_bl_security_ListGlobalPermissionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListGlobalPermissionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> __Marshaller_norvivio_bl_security_ListGlobalPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListGlobalPermissionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetGlobalPermissionsRequest> __Marshaller_norvivio_bl_security_SetGlobalPermissionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SetGlobalPermissionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> __Marshaller_norvivio_bl_security_SetGlobalPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SetGlobalPermissionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListGroupsPermissionsRequest> __Marshaller_norvivio_bl_security_ListGroupsPermissionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListGroupsPermissionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListGroupsPermissionsResponse> __Marshaller_norvivio_bl_security_ListGroupsPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListGroupsPermissionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetGroupsPermissionsRequest> __Marshaller_norvivio_bl_security_SetGroupsPermissionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SetGroupsPermissionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetGroupsPermissionsResponse> __Marshaller_norvivio_bl_security_SetGroupsPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SetGroupsPermissionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListObjectPermissionsRequest> __Marshaller_norvivio_bl_security_ListObjectPermissionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListObjectPermissionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListObjectPermissionsResponse> __Marshaller_norvivio_bl_security_ListObjectPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListObjectPermissionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetObjectPermissionsRequest> __Marshaller_norvivio_bl_security_SetObjectPermissionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SetObjectPermissionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetObjectPermissionsResponse> __Marshaller_norvivio_bl_security_SetObjectPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SetObjectPermissionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListMacrosPermissionsRequest> __Marshaller_norvivio_bl_security_ListMacrosPermissionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListMacrosPermissionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListMacrosPermissionsResponse> __Marshaller_norvivio_bl_security_ListMacrosPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListMacrosPermissionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetMacrosPermissionsRequest> __Marshaller_norvivio_bl_security_SetMacrosPermissionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SetMacrosPermissionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetMacrosPermissionsResponse> __Marshaller_norvivio_bl_security_SetMacrosPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SetMacrosPermissionsResponse.Parser));
    /// <summary>
    /// SearchLDAPRequest and SearchLDAPResponse follow the same pattern as every other pair. The
    /// helper encodes and decodes the whole message at once; nothing here splits or streams its
    /// contents.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SearchLDAPRequest> __Marshaller_norvivio_bl_security_SearchLDAPRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SearchLDAPRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SearchLDAPResponse> __Marshaller_norvivio_bl_security_SearchLDAPResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.SearchLDAPResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest> __Marshaller_norvivio_bl_security_GenGoogleAuthSecretRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse> __Marshaller_norvivio_bl_security_GenGoogleAuthSecretResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.EnableGoogleAuthRequest> __Marshaller_norvivio_bl_security_EnableGoogleAuthRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.EnableGoogleAuthRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.EnableGoogleAuthResponse> __Marshaller_norvivio_bl_security_EnableGoogleAuthResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.EnableGoogleAuthResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.DisableGoogleAuthRequest> __Marshaller_norvivio_bl_security_DisableGoogleAuthRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.DisableGoogleAuthRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.DisableGoogleAuthResponse> __Marshaller_norvivio_bl_security_DisableGoogleAuthResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.DisableGoogleAuthResponse.Parser));
    /// <summary>
    /// The CheckLogin pair is the last one built from the long run of Norvivio.Bl.Security types.
    /// After it come the Empty marshaller and the two pairs that complete the set of 46
    /// marshallers.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.CheckLoginRequest> __Marshaller_norvivio_bl_security_CheckLoginRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.CheckLoginRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.CheckLoginResponse> __Marshaller_norvivio_bl_security_CheckLoginResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.CheckLoginResponse.Parser));
    /// <summary>
    /// This is the marshaller for the well-known Empty type. It serves only as the request of
    /// ListUserGlobalPermissions. It is the one message here from outside the Norvivio.Bl.Security
    /// namespace.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    /// <summary>
    /// The request partner of this response is the Empty marshaller above.
    /// ListUserGlobalPermissions is therefore the only call here without a request type of its own.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> __Marshaller_norvivio_bl_security_ListUserGlobalPermissionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse.Parser));
    /// <summary>
    /// This starts the last request and response pair. A new call's marshallers belong in this
    /// block, above the Method fields, for the initialization-order reason given at
    /// ListRolesRequest.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.GetRestrictedConfigRequest> __Marshaller_norvivio_bl_security_GetRestrictedConfigRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.GetRestrictedConfigRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.GetRestrictedConfigResponse> __Marshaller_norvivio_bl_security_GetRestrictedConfigResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.GetRestrictedConfigResponse.Parser));

    /// <summary>
    /// This is the first of the 23 call descriptors. A Method bundles the call type, the service
    /// name, the short name and the two marshallers, and its full name "/" + service name + "/" +
    /// short name is the path both sides match on. The same static object is read by the client
    /// wrappers and by both BindService overloads, so this one declaration defines the call on both
    /// sides.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListConfigRequest, global::Norvivio.Bl.Security.ListConfigResponse> __Method_ListConfig = new grpc::Method<global::Norvivio.Bl.Security.ListConfigRequest, global::Norvivio.Bl.Security.ListConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListConfig",
        __Marshaller_norvivio_bl_security_ListConfigRequest,
        __Marshaller_norvivio_bl_security_ListConfigResponse);

    /// <summary>
    /// The call is unary, with one request and one reply. The path is
    /// "/norvivio.bl.security.SecurityService/ListRoles".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListRolesRequest, global::Norvivio.Bl.Security.ListRolesResponse> __Method_ListRoles = new grpc::Method<global::Norvivio.Bl.Security.ListRolesRequest, global::Norvivio.Bl.Security.ListRolesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListRoles",
        __Marshaller_norvivio_bl_security_ListRolesRequest,
        __Marshaller_norvivio_bl_security_ListRolesResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/ListUsers".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListUsersRequest, global::Norvivio.Bl.Security.ListUsersResponse> __Method_ListUsers = new grpc::Method<global::Norvivio.Bl.Security.ListUsersRequest, global::Norvivio.Bl.Security.ListUsersResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListUsers",
        __Marshaller_norvivio_bl_security_ListUsersRequest,
        __Marshaller_norvivio_bl_security_ListUsersResponse);

    /// <summary>
    /// The short name must match the server's registration exactly, including letter case, because
    /// paths are compared as plain strings. For example, "ListLDAPServers" and "ListLdapServers"
    /// would be two different paths, and the second would get Unimplemented.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListLDAPServersRequest, global::Norvivio.Bl.Security.ListLDAPServersResponse> __Method_ListLDAPServers = new grpc::Method<global::Norvivio.Bl.Security.ListLDAPServersRequest, global::Norvivio.Bl.Security.ListLDAPServersResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListLDAPServers",
        __Marshaller_norvivio_bl_security_ListLDAPServersRequest,
        __Marshaller_norvivio_bl_security_ListLDAPServersResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/GetPolicies".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.GetPoliciesRequest, global::Norvivio.Bl.Security.GetPoliciesResponse> __Method_GetPolicies = new grpc::Method<global::Norvivio.Bl.Security.GetPoliciesRequest, global::Norvivio.Bl.Security.GetPoliciesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPolicies",
        __Marshaller_norvivio_bl_security_GetPoliciesRequest,
        __Marshaller_norvivio_bl_security_GetPoliciesResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/GetCloudConfig".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.GetCloudConfigRequest, global::Norvivio.Bl.Security.GetCloudConfigResponse> __Method_GetCloudConfig = new grpc::Method<global::Norvivio.Bl.Security.GetCloudConfigRequest, global::Norvivio.Bl.Security.GetCloudConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetCloudConfig",
        __Marshaller_norvivio_bl_security_GetCloudConfigRequest,
        __Marshaller_norvivio_bl_security_GetCloudConfigResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/ChangeConfig".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ChangeConfigRequest, global::Norvivio.Bl.Security.ChangeConfigResponse> __Method_ChangeConfig = new grpc::Method<global::Norvivio.Bl.Security.ChangeConfigRequest, global::Norvivio.Bl.Security.ChangeConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeConfig",
        __Marshaller_norvivio_bl_security_ChangeConfigRequest,
        __Marshaller_norvivio_bl_security_ChangeConfigResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/CheckPassword".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.CheckPasswordRequest, global::Norvivio.Bl.Security.CheckPasswordResponse> __Method_CheckPassword = new grpc::Method<global::Norvivio.Bl.Security.CheckPasswordRequest, global::Norvivio.Bl.Security.CheckPasswordResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CheckPassword",
        __Marshaller_norvivio_bl_security_CheckPasswordRequest,
        __Marshaller_norvivio_bl_security_CheckPasswordResponse);

    /// <summary>
    /// The call is unary. The path is
    /// "/norvivio.bl.security.SecurityService/ListGlobalPermissions". It has its own request type,
    /// unlike ListUserGlobalPermissions.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListGlobalPermissionsRequest, global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> __Method_ListGlobalPermissions = new grpc::Method<global::Norvivio.Bl.Security.ListGlobalPermissionsRequest, global::Norvivio.Bl.Security.ListGlobalPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListGlobalPermissions",
        __Marshaller_norvivio_bl_security_ListGlobalPermissionsRequest,
        __Marshaller_norvivio_bl_security_ListGlobalPermissionsResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/SetGlobalPermissions".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.SetGlobalPermissionsRequest, global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> __Method_SetGlobalPermissions = new grpc::Method<global::Norvivio.Bl.Security.SetGlobalPermissionsRequest, global::Norvivio.Bl.Security.SetGlobalPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetGlobalPermissions",
        __Marshaller_norvivio_bl_security_SetGlobalPermissionsRequest,
        __Marshaller_norvivio_bl_security_SetGlobalPermissionsResponse);

    /// <summary>
    /// "Groups" is plural in this short name, so the path is
    /// "/norvivio.bl.security.SecurityService/ListGroupsPermissions". A client that sends any other
    /// spelling gets Unimplemented.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListGroupsPermissionsRequest, global::Norvivio.Bl.Security.ListGroupsPermissionsResponse> __Method_ListGroupsPermissions = new grpc::Method<global::Norvivio.Bl.Security.ListGroupsPermissionsRequest, global::Norvivio.Bl.Security.ListGroupsPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListGroupsPermissions",
        __Marshaller_norvivio_bl_security_ListGroupsPermissionsRequest,
        __Marshaller_norvivio_bl_security_ListGroupsPermissionsResponse);

    /// <summary>
    /// This call is linked to ListGroupsPermissions only by name. The two are separate calls with
    /// separate message types, and nothing in this class makes a client call them in any order or
    /// together.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.SetGroupsPermissionsRequest, global::Norvivio.Bl.Security.SetGroupsPermissionsResponse> __Method_SetGroupsPermissions = new grpc::Method<global::Norvivio.Bl.Security.SetGroupsPermissionsRequest, global::Norvivio.Bl.Security.SetGroupsPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetGroupsPermissions",
        __Marshaller_norvivio_bl_security_SetGroupsPermissionsRequest,
        __Marshaller_norvivio_bl_security_SetGroupsPermissionsResponse);

    /// <summary>
    /// The request and response marshallers are passed in that order. The generic arguments of
    /// Method make a swapped pair fail to compile, because the two marshaller types differ.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListObjectPermissionsRequest, global::Norvivio.Bl.Security.ListObjectPermissionsResponse> __Method_ListObjectPermissions = new grpc::Method<global::Norvivio.Bl.Security.ListObjectPermissionsRequest, global::Norvivio.Bl.Security.ListObjectPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListObjectPermissions",
        __Marshaller_norvivio_bl_security_ListObjectPermissionsRequest,
        __Marshaller_norvivio_bl_security_ListObjectPermissionsResponse);

    /// <summary>
    /// The server dispatches on the path string, not on the C# field name. Renaming
    /// __Method_SetObjectPermissions changes nothing on the wire, but changing the
    /// "SetObjectPermissions" literal changes the path.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.SetObjectPermissionsRequest, global::Norvivio.Bl.Security.SetObjectPermissionsResponse> __Method_SetObjectPermissions = new grpc::Method<global::Norvivio.Bl.Security.SetObjectPermissionsRequest, global::Norvivio.Bl.Security.SetObjectPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetObjectPermissions",
        __Marshaller_norvivio_bl_security_SetObjectPermissionsRequest,
        __Marshaller_norvivio_bl_security_SetObjectPermissionsResponse);

    /// <summary>
    /// "Macros" is plural in this name. The path is
    /// "/norvivio.bl.security.SecurityService/ListMacrosPermissions".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListMacrosPermissionsRequest, global::Norvivio.Bl.Security.ListMacrosPermissionsResponse> __Method_ListMacrosPermissions = new grpc::Method<global::Norvivio.Bl.Security.ListMacrosPermissionsRequest, global::Norvivio.Bl.Security.ListMacrosPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListMacrosPermissions",
        __Marshaller_norvivio_bl_security_ListMacrosPermissionsRequest,
        __Marshaller_norvivio_bl_security_ListMacrosPermissionsResponse);

    /// <summary>
    /// This call uses the same plural "Macros" spelling as ListMacrosPermissions, which gives the
    /// path "/norvivio.bl.security.SecurityService/SetMacrosPermissions".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.SetMacrosPermissionsRequest, global::Norvivio.Bl.Security.SetMacrosPermissionsResponse> __Method_SetMacrosPermissions = new grpc::Method<global::Norvivio.Bl.Security.SetMacrosPermissionsRequest, global::Norvivio.Bl.Security.SetMacrosPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetMacrosPermissions",
        __Marshaller_norvivio_bl_security_SetMacrosPermissionsRequest,
        __Marshaller_norvivio_bl_security_SetMacrosPermissionsResponse);

    /// <summary>
    /// The call is unary, so the whole search result comes back as one SearchLDAPResponse message
    /// rather than as a stream of entries. That single reply has to fit within the channel's limit
    /// on received message size.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.SearchLDAPRequest, global::Norvivio.Bl.Security.SearchLDAPResponse> __Method_SearchLDAP = new grpc::Method<global::Norvivio.Bl.Security.SearchLDAPRequest, global::Norvivio.Bl.Security.SearchLDAPResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SearchLDAP",
        __Marshaller_norvivio_bl_security_SearchLDAPRequest,
        __Marshaller_norvivio_bl_security_SearchLDAPResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/GenGoogleAuthSecret".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest, global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse> __Method_GenGoogleAuthSecret = new grpc::Method<global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest, global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GenGoogleAuthSecret",
        __Marshaller_norvivio_bl_security_GenGoogleAuthSecretRequest,
        __Marshaller_norvivio_bl_security_GenGoogleAuthSecretResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/EnableGoogleAuth".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.EnableGoogleAuthRequest, global::Norvivio.Bl.Security.EnableGoogleAuthResponse> __Method_EnableGoogleAuth = new grpc::Method<global::Norvivio.Bl.Security.EnableGoogleAuthRequest, global::Norvivio.Bl.Security.EnableGoogleAuthResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "EnableGoogleAuth",
        __Marshaller_norvivio_bl_security_EnableGoogleAuthRequest,
        __Marshaller_norvivio_bl_security_EnableGoogleAuthResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/DisableGoogleAuth".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.DisableGoogleAuthRequest, global::Norvivio.Bl.Security.DisableGoogleAuthResponse> __Method_DisableGoogleAuth = new grpc::Method<global::Norvivio.Bl.Security.DisableGoogleAuthRequest, global::Norvivio.Bl.Security.DisableGoogleAuthResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DisableGoogleAuth",
        __Marshaller_norvivio_bl_security_DisableGoogleAuthRequest,
        __Marshaller_norvivio_bl_security_DisableGoogleAuthResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/CheckLogin".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.CheckLoginRequest, global::Norvivio.Bl.Security.CheckLoginResponse> __Method_CheckLogin = new grpc::Method<global::Norvivio.Bl.Security.CheckLoginRequest, global::Norvivio.Bl.Security.CheckLoginResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CheckLogin",
        __Marshaller_norvivio_bl_security_CheckLoginRequest,
        __Marshaller_norvivio_bl_security_CheckLoginResponse);

    /// <summary>
    /// The request side uses the Empty marshaller, so this method's request carries no data. The
    /// path is "/norvivio.bl.security.SecurityService/ListUserGlobalPermissions".
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> __Method_ListUserGlobalPermissions = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListUserGlobalPermissions",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_norvivio_bl_security_ListUserGlobalPermissionsResponse);

    /// <summary>
    /// The call is unary. The path is "/norvivio.bl.security.SecurityService/GetRestrictedConfig".
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.GetRestrictedConfigRequest, global::Norvivio.Bl.Security.GetRestrictedConfigResponse> __Method_GetRestrictedConfig = new grpc::Method<global::Norvivio.Bl.Security.GetRestrictedConfigRequest, global::Norvivio.Bl.Security.GetRestrictedConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetRestrictedConfig",
        __Marshaller_norvivio_bl_security_GetRestrictedConfigRequest,
        __Marshaller_norvivio_bl_security_GetRestrictedConfigResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Returns the entry at index 0 of the services in the SecurityServiceReflection descriptor,
      // which gives runtime access to the service's method and message metadata. No call path in
      // this class reads this property.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of SecurityService</summary>
    [grpc::BindServiceMethod(typeof(SecurityService), "BindService")]
    public abstract partial class SecurityServiceBase
    {
      /// <summary>
      /// This is the default handler for ListConfig. An override receives the decoded request and a
      /// ServerCallContext that holds the caller's headers, deadline and cancellation token. The
      /// result of the returned Task is then encoded with the ListConfigResponse marshaller.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListConfigResponse> ListConfig(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::ServerCallContext context)
      {
        // The exception is thrown directly instead of being returned in a faulted Task. The server
        // turns the RpcException into the call's status, so the client sees
        // StatusCode.Unimplemented with an empty detail string.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// The methods are virtual, not abstract, so a subclass compiles even if it overrides none of
      /// the 23 calls. BindService still registers every call it skips, and each of those answers
      /// with Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListRolesResponse> ListRoles(global::Norvivio.Bl.Security.ListRolesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// When an override throws an RpcException, the status it carries goes back to the client.
      /// Any other exception escaping the handler reaches the client as StatusCode.Unknown.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListUsersResponse> ListUsers(global::Norvivio.Bl.Security.ListUsersRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// context.CancellationToken is signalled when the client cancels or the deadline passes. An
      /// override that does lengthy work can pass the token on, so the work stops together with the
      /// call.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListLDAPServersResponse> ListLDAPServers(global::Norvivio.Bl.Security.ListLDAPServersRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override can send response headers early through context.WriteResponseHeadersAsync
      /// before its Task completes. Entries it adds to context.ResponseTrailers go out together
      /// with the final status.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.GetPoliciesResponse> GetPolicies(global::Norvivio.Bl.Security.GetPoliciesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// To fail with a status other than Unimplemented, an override throws its own exception, for
      /// example new RpcException(new Status(StatusCode.NotFound, "no such entry")).
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.GetCloudConfigResponse> GetCloudConfig(global::Norvivio.Bl.Security.GetCloudConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Any override must keep this exact signature, meaning the request type, the
      /// ServerCallContext parameter and the Task result. Both BindService overloads turn the
      /// method into a UnaryServerMethod delegate of that shape.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ChangeConfigResponse> ChangeConfig(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// A handler that skips its work returns the same Unimplemented status as this default body.
      /// On the client, the two cases can only be told apart by the status detail or the trailers
      /// the handler sets.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.CheckPasswordResponse> CheckPassword(global::Norvivio.Bl.Security.CheckPasswordRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// This handler gets a ListGlobalPermissionsRequest. Compare ListUserGlobalPermissions, whose
      /// handler receives no request data and must work from its context alone.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> ListGlobalPermissions(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> SetGlobalPermissions(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Each of the eight permission handlers from ListGlobalPermissions to SetMacrosPermissions
      /// is a separate override point. Overriding one leaves the other seven at Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListGroupsPermissionsResponse> ListGroupsPermissions(global::Norvivio.Bl.Security.ListGroupsPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.SetGroupsPermissionsResponse> SetGroupsPermissions(global::Norvivio.Bl.Security.SetGroupsPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListObjectPermissionsResponse> ListObjectPermissions(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.SetObjectPermissionsResponse> SetObjectPermissions(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListMacrosPermissionsResponse> ListMacrosPermissions(global::Norvivio.Bl.Security.ListMacrosPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.SetMacrosPermissionsResponse> SetMacrosPermissions(global::Norvivio.Bl.Security.SetMacrosPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// The whole SearchLDAPResponse is built before the Task completes and is then sent as one
      /// message. Nothing reaches the client until the handler finishes.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.SearchLDAPResponse> SearchLDAP(global::Norvivio.Bl.Security.SearchLDAPRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse> GenGoogleAuthSecret(global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.EnableGoogleAuthResponse> EnableGoogleAuth(global::Norvivio.Bl.Security.EnableGoogleAuthRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.DisableGoogleAuthResponse> DisableGoogleAuth(global::Norvivio.Bl.Security.DisableGoogleAuthRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// The framework calls the same instance for every call it dispatches. State that this
      /// handler keeps in instance fields is therefore shared across concurrent calls.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.CheckLoginResponse> CheckLogin(global::Norvivio.Bl.Security.CheckLoginRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// The request is the well-known Empty message, which has no fields. Any input this handler
      /// uses has to come from the ServerCallContext, for example context.RequestHeaders.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> ListUserGlobalPermissions(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// This is the last of the 23 default handlers, and it matches the final AddMethod in each
      /// BindService overload.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.GetRestrictedConfigResponse> GetRestrictedConfig(global::Norvivio.Bl.Security.GetRestrictedConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for SecurityService</summary>
    public partial class SecurityServiceClient : grpc::ClientBase<SecurityServiceClient>
    {
      /// <summary>Creates a new client for SecurityService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public SecurityServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for SecurityService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public SecurityServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected SecurityServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected SecurityServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// This convenience overload packs the optional headers, deadline and token into a
      /// CallOptions and forwards to the overload below, so both routes end in the same invoker
      /// call. Left at their defaults, the three arguments mean no extra headers, no deadline and a
      /// token that never cancels.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListConfigResponse ListConfig(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Taking a ready CallOptions lets a caller also set per-call credentials or write options,
      /// which the headers, deadline and token overload cannot pass.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListConfigResponse ListConfig(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::CallOptions options)
      {
        // BlockingUnaryCall waits on the calling thread until the reply arrives or the call fails.
        // A failure throws an RpcException from here, whether it is a passed deadline, a
        // cancellation or a server-side Unimplemented. The null second argument is the host, so
        // the channel's own target is used.
        return CallInvoker.BlockingUnaryCall(__Method_ListConfig, null, options, request);
      }
      /// <summary>
      /// This returns as soon as the call is started, without waiting for the reply. Awaiting the
      /// returned AsyncUnaryCall gives the response, and the object also exposes the response
      /// headers, the final status and the trailers.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListConfigResponse> ListConfigAsync(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The async form sends the same bytes as the blocking form. The only difference is that no
      /// thread waits while the call is in flight.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListConfigResponse> ListConfigAsync(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::CallOptions options)
      {
        // AsyncUnaryCall is IDisposable, and disposing it before completion cancels the call.
        // GetStatus and GetTrailers can be read only after the call has finished.
        return CallInvoker.AsyncUnaryCall(__Method_ListConfig, null, options, request);
      }
      /// <summary>
      /// The deadline is an absolute point in time in UTC, not a duration. For example,
      /// DateTime.UtcNow.AddSeconds(5) lets the call run for about five seconds before it fails
      /// with StatusCode.DeadlineExceeded.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListRolesResponse ListRoles(global::Norvivio.Bl.Security.ListRolesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListRoles(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Every wrapper ends in CallInvoker, so interceptors attached to that invoker, for example
      /// through the Intercept extension, see every call this client makes.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListRolesResponse ListRoles(global::Norvivio.Bl.Security.ListRolesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListRoles, null, options, request);
      }
      /// <summary>
      /// Cancelling the token ends the call with StatusCode.Cancelled. The awaited task then throws
      /// an RpcException carrying that status.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListRolesResponse> ListRolesAsync(global::Norvivio.Bl.Security.ListRolesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListRolesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListRolesResponse> ListRolesAsync(global::Norvivio.Bl.Security.ListRolesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListRoles, null, options, request);
      }
      /// <summary>
      /// Keys in the headers Metadata are sent in lower case. A key that ends in "-bin" carries a
      /// binary value instead of text.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListUsersResponse ListUsers(global::Norvivio.Bl.Security.ListUsersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUsers(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The client keeps no per-call state in its own fields. Each call uses only its arguments
      /// and the CallInvoker, so one instance can start many calls at once.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListUsersResponse ListUsers(global::Norvivio.Bl.Security.ListUsersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListUsers, null, options, request);
      }
      /// <summary>
      /// The wrappers are virtual, so a double built on the protected parameterless constructor can
      /// override ListUsersAsync and return a prepared AsyncUnaryCall without any channel.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListUsersResponse> ListUsersAsync(global::Norvivio.Bl.Security.ListUsersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUsersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListUsersResponse> ListUsersAsync(global::Norvivio.Bl.Security.ListUsersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListUsers, null, options, request);
      }
      /// <summary>
      /// An RpcException thrown here carries the server's Status in its Status property and any
      /// trailers the server sent in its Trailers property.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListLDAPServersResponse ListLDAPServers(global::Norvivio.Bl.Security.ListLDAPServersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListLDAPServers(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.ListLDAPServersResponse ListLDAPServers(global::Norvivio.Bl.Security.ListLDAPServersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListLDAPServers, null, options, request);
      }
      /// <summary>
      /// The request object is handed to the marshaller as it is, so changes made to it after this
      /// call has started are not guaranteed to be sent.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListLDAPServersResponse> ListLDAPServersAsync(global::Norvivio.Bl.Security.ListLDAPServersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListLDAPServersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListLDAPServersResponse> ListLDAPServersAsync(global::Norvivio.Bl.Security.ListLDAPServersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListLDAPServers, null, options, request);
      }
      /// <summary>
      /// Each RPC has four client entry points: blocking or async, each with either loose headers,
      /// deadline and token or a ready CallOptions. The two loose-argument forms only build the
      /// CallOptions and forward.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.GetPoliciesResponse GetPolicies(global::Norvivio.Bl.Security.GetPoliciesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPolicies(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.GetPoliciesResponse GetPolicies(global::Norvivio.Bl.Security.GetPoliciesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetPolicies, null, options, request);
      }
      /// <summary>
      /// The AsyncUnaryCall gives access to the response headers before the reply body, through
      /// ResponseHeadersAsync.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.GetPoliciesResponse> GetPoliciesAsync(global::Norvivio.Bl.Security.GetPoliciesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPoliciesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.GetPoliciesResponse> GetPoliciesAsync(global::Norvivio.Bl.Security.GetPoliciesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetPolicies, null, options, request);
      }
      /// <summary>
      /// A call that never reaches a server, for example because the channel cannot connect, also
      /// fails with an RpcException. The status is then set by the client side, not by a handler.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.GetCloudConfigResponse GetCloudConfig(global::Norvivio.Bl.Security.GetCloudConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCloudConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.GetCloudConfigResponse GetCloudConfig(global::Norvivio.Bl.Security.GetCloudConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetCloudConfig, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.GetCloudConfigResponse> GetCloudConfigAsync(global::Norvivio.Bl.Security.GetCloudConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCloudConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.GetCloudConfigResponse> GetCloudConfigAsync(global::Norvivio.Bl.Security.GetCloudConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetCloudConfig, null, options, request);
      }
      /// <summary>
      /// Which form to use depends only on whether the caller may block. The blocking form holds
      /// its thread for the whole round trip, which the async form avoids in code that already runs
      /// asynchronously.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      /// <summary>
      /// All the defaults are optional, so ChangeConfigAsync(request) alone is a valid call, with
      /// no headers, no deadline and no cancellation.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      /// <summary>
      /// A caller without a deadline waits as long as the server takes. Passing a deadline puts an
      /// upper bound on the wait, and the server is told the same deadline.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.CheckPasswordResponse CheckPassword(global::Norvivio.Bl.Security.CheckPasswordRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CheckPassword(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.CheckPasswordResponse CheckPassword(global::Norvivio.Bl.Security.CheckPasswordRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CheckPassword, null, options, request);
      }
      /// <summary>
      /// The response task completes with a CheckPasswordResponse on success and throws on any
      /// non-OK status. Reading ResponseAsync twice returns the same outcome.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.CheckPasswordResponse> CheckPasswordAsync(global::Norvivio.Bl.Security.CheckPasswordRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CheckPasswordAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.CheckPasswordResponse> CheckPasswordAsync(global::Norvivio.Bl.Security.CheckPasswordRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CheckPassword, null, options, request);
      }
      /// <summary>
      /// The blocking and async overloads resolve to the same __Method_ListGlobalPermissions
      /// descriptor, so they share one path and one pair of marshallers.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListGlobalPermissionsResponse ListGlobalPermissions(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.ListGlobalPermissionsResponse ListGlobalPermissions(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListGlobalPermissions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> ListGlobalPermissionsAsync(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> ListGlobalPermissionsAsync(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// SetGlobalPermissions returns a SetGlobalPermissionsResponse even though it is a write. A
      /// unary call always delivers exactly one response message or an error, never nothing.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.SetGlobalPermissionsResponse SetGlobalPermissions(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetGlobalPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.SetGlobalPermissionsResponse SetGlobalPermissions(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetGlobalPermissions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> SetGlobalPermissionsAsync(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetGlobalPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> SetGlobalPermissionsAsync(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// The calls are independent, and this client does not order them. A caller that needs
      /// ListGroupsPermissions to see a SetGroupsPermissions result has to await the set before it
      /// issues the list.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListGroupsPermissionsResponse ListGroupsPermissions(global::Norvivio.Bl.Security.ListGroupsPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGroupsPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.ListGroupsPermissionsResponse ListGroupsPermissions(global::Norvivio.Bl.Security.ListGroupsPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListGroupsPermissions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListGroupsPermissionsResponse> ListGroupsPermissionsAsync(global::Norvivio.Bl.Security.ListGroupsPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGroupsPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListGroupsPermissionsResponse> ListGroupsPermissionsAsync(global::Norvivio.Bl.Security.ListGroupsPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListGroupsPermissions, null, options, request);
      }
      /// <summary>
      /// If the server leaves SetGroupsPermissions to the base class, this method throws an
      /// RpcException with StatusCode.Unimplemented. Leaving an async call on its own does not
      /// throw.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.SetGroupsPermissionsResponse SetGroupsPermissions(global::Norvivio.Bl.Security.SetGroupsPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetGroupsPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.SetGroupsPermissionsResponse SetGroupsPermissions(global::Norvivio.Bl.Security.SetGroupsPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetGroupsPermissions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetGroupsPermissionsResponse> SetGroupsPermissionsAsync(global::Norvivio.Bl.Security.SetGroupsPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetGroupsPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetGroupsPermissionsResponse> SetGroupsPermissionsAsync(global::Norvivio.Bl.Security.SetGroupsPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetGroupsPermissions, null, options, request);
      }
      /// <summary>
      /// ListObjectPermissions follows the same four-overload pattern; only the descriptor and the
      /// message types differ from the calls above.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListObjectPermissionsResponse ListObjectPermissions(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListObjectPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.ListObjectPermissionsResponse ListObjectPermissions(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListObjectPermissions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListObjectPermissionsResponse> ListObjectPermissionsAsync(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListObjectPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListObjectPermissionsResponse> ListObjectPermissionsAsync(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListObjectPermissions, null, options, request);
      }
      /// <summary>
      /// The CallOptions built here is a struct passed by value, so the caller's own options are
      /// not changed by the invoker.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.SetObjectPermissionsResponse SetObjectPermissions(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetObjectPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.SetObjectPermissionsResponse SetObjectPermissions(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetObjectPermissions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetObjectPermissionsResponse> SetObjectPermissionsAsync(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetObjectPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetObjectPermissionsResponse> SetObjectPermissionsAsync(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetObjectPermissions, null, options, request);
      }
      /// <summary>
      /// This wrapper reaches the path with the plural "Macros" spelling through
      /// __Method_ListMacrosPermissions, so the caller never types the path string.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListMacrosPermissionsResponse ListMacrosPermissions(global::Norvivio.Bl.Security.ListMacrosPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListMacrosPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.ListMacrosPermissionsResponse ListMacrosPermissions(global::Norvivio.Bl.Security.ListMacrosPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListMacrosPermissions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListMacrosPermissionsResponse> ListMacrosPermissionsAsync(global::Norvivio.Bl.Security.ListMacrosPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListMacrosPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListMacrosPermissionsResponse> ListMacrosPermissionsAsync(global::Norvivio.Bl.Security.ListMacrosPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListMacrosPermissions, null, options, request);
      }
      /// <summary>
      /// SetMacrosPermissions and its async twin forward exactly as the other calls do. Any rule on
      /// who may call it is enforced by the server, not by this client.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.SetMacrosPermissionsResponse SetMacrosPermissions(global::Norvivio.Bl.Security.SetMacrosPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetMacrosPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.SetMacrosPermissionsResponse SetMacrosPermissions(global::Norvivio.Bl.Security.SetMacrosPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetMacrosPermissions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetMacrosPermissionsResponse> SetMacrosPermissionsAsync(global::Norvivio.Bl.Security.SetMacrosPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetMacrosPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetMacrosPermissionsResponse> SetMacrosPermissionsAsync(global::Norvivio.Bl.Security.SetMacrosPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetMacrosPermissions, null, options, request);
      }
      /// <summary>
      /// The whole SearchLDAPResponse has to arrive before this blocking call returns. No partial
      /// results are visible to the caller.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.SearchLDAPResponse SearchLDAP(global::Norvivio.Bl.Security.SearchLDAPRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SearchLDAP(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.SearchLDAPResponse SearchLDAP(global::Norvivio.Bl.Security.SearchLDAPRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SearchLDAP, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SearchLDAPResponse> SearchLDAPAsync(global::Norvivio.Bl.Security.SearchLDAPRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SearchLDAPAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SearchLDAPResponse> SearchLDAPAsync(global::Norvivio.Bl.Security.SearchLDAPRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SearchLDAP, null, options, request);
      }
      /// <summary>
      /// GenGoogleAuthSecret is a plain unary call like the rest. This client adds no special
      /// handling around its request or its response.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse GenGoogleAuthSecret(global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GenGoogleAuthSecret(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse GenGoogleAuthSecret(global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GenGoogleAuthSecret, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse> GenGoogleAuthSecretAsync(global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GenGoogleAuthSecretAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse> GenGoogleAuthSecretAsync(global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GenGoogleAuthSecret, null, options, request);
      }
      /// <summary>
      /// A server-side failure in EnableGoogleAuth shows up here as an RpcException, exactly as
      /// with the other calls.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.EnableGoogleAuthResponse EnableGoogleAuth(global::Norvivio.Bl.Security.EnableGoogleAuthRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableGoogleAuth(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.EnableGoogleAuthResponse EnableGoogleAuth(global::Norvivio.Bl.Security.EnableGoogleAuthRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_EnableGoogleAuth, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.EnableGoogleAuthResponse> EnableGoogleAuthAsync(global::Norvivio.Bl.Security.EnableGoogleAuthRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableGoogleAuthAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.EnableGoogleAuthResponse> EnableGoogleAuthAsync(global::Norvivio.Bl.Security.EnableGoogleAuthRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_EnableGoogleAuth, null, options, request);
      }
      /// <summary>
      /// DisableGoogleAuth and EnableGoogleAuth are separate calls. Neither wrapper checks or
      /// tracks the state the other sets.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.DisableGoogleAuthResponse DisableGoogleAuth(global::Norvivio.Bl.Security.DisableGoogleAuthRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DisableGoogleAuth(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.DisableGoogleAuthResponse DisableGoogleAuth(global::Norvivio.Bl.Security.DisableGoogleAuthRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DisableGoogleAuth, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.DisableGoogleAuthResponse> DisableGoogleAuthAsync(global::Norvivio.Bl.Security.DisableGoogleAuthRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DisableGoogleAuthAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.DisableGoogleAuthResponse> DisableGoogleAuthAsync(global::Norvivio.Bl.Security.DisableGoogleAuthRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DisableGoogleAuth, null, options, request);
      }
      /// <summary>
      /// The CheckLoginResponse is returned exactly as decoded. The client does not inspect any
      /// field of it or act on its contents.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.CheckLoginResponse CheckLogin(global::Norvivio.Bl.Security.CheckLoginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CheckLogin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.CheckLoginResponse CheckLogin(global::Norvivio.Bl.Security.CheckLoginRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CheckLogin, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.CheckLoginResponse> CheckLoginAsync(global::Norvivio.Bl.Security.CheckLoginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CheckLoginAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.CheckLoginResponse> CheckLoginAsync(global::Norvivio.Bl.Security.CheckLoginRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CheckLogin, null, options, request);
      }
      /// <summary>
      /// The caller passes new Empty() as the request. It encodes to zero bytes, so only headers
      /// and call options carry any information for this call.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse ListUserGlobalPermissions(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUserGlobalPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The same Empty marshaller is used for every ListUserGlobalPermissions request. Any Empty
      /// instance can be reused across calls, because it has no state.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse ListUserGlobalPermissions(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListUserGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// This is the async form of the only call without a Norvivio request type. Its response
      /// type, ListUserGlobalPermissionsResponse, is still specific to this service.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> ListUserGlobalPermissionsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUserGlobalPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> ListUserGlobalPermissionsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListUserGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// GetRestrictedConfig has its own request type, unlike ListUserGlobalPermissions, so its
      /// arguments travel in the message and not only in the headers.
      /// </summary>
      public virtual global::Norvivio.Bl.Security.GetRestrictedConfigResponse GetRestrictedConfig(global::Norvivio.Bl.Security.GetRestrictedConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetRestrictedConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.GetRestrictedConfigResponse GetRestrictedConfig(global::Norvivio.Bl.Security.GetRestrictedConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetRestrictedConfig, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.GetRestrictedConfigResponse> GetRestrictedConfigAsync(global::Norvivio.Bl.Security.GetRestrictedConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetRestrictedConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// This is the last of the 92 client wrappers, four for each of the 23 calls. Each wrapper's
      /// last step is either BlockingUnaryCall or AsyncUnaryCall.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.GetRestrictedConfigResponse> GetRestrictedConfigAsync(global::Norvivio.Bl.Security.GetRestrictedConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetRestrictedConfig, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override SecurityServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase<T> calls this when it derives a client with a changed configuration.
        // Returning the concrete type keeps the derived client a SecurityServiceClient with all 23
        // calls.
        return new SecurityServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(SecurityServiceBase serviceImpl)
    {
      // Builds a ServerServiceDefinition that registers all 23 calls in the order they are
      // declared; dispatch goes by path, so the order does not matter. Each serviceImpl.X method
      // group becomes a handler on the same instance, so that one object serves every call,
      // possibly several at once. Unlike the binder overload, this one has no null test, so
      // serviceImpl must be non-null.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListConfig, serviceImpl.ListConfig)
          .AddMethod(__Method_ListRoles, serviceImpl.ListRoles)
          .AddMethod(__Method_ListUsers, serviceImpl.ListUsers)
          .AddMethod(__Method_ListLDAPServers, serviceImpl.ListLDAPServers)
          .AddMethod(__Method_GetPolicies, serviceImpl.GetPolicies)
          .AddMethod(__Method_GetCloudConfig, serviceImpl.GetCloudConfig)
          .AddMethod(__Method_ChangeConfig, serviceImpl.ChangeConfig)
          .AddMethod(__Method_CheckPassword, serviceImpl.CheckPassword)
          .AddMethod(__Method_ListGlobalPermissions, serviceImpl.ListGlobalPermissions)
          .AddMethod(__Method_SetGlobalPermissions, serviceImpl.SetGlobalPermissions)
          .AddMethod(__Method_ListGroupsPermissions, serviceImpl.ListGroupsPermissions)
          .AddMethod(__Method_SetGroupsPermissions, serviceImpl.SetGroupsPermissions)
          .AddMethod(__Method_ListObjectPermissions, serviceImpl.ListObjectPermissions)
          .AddMethod(__Method_SetObjectPermissions, serviceImpl.SetObjectPermissions)
          .AddMethod(__Method_ListMacrosPermissions, serviceImpl.ListMacrosPermissions)
          .AddMethod(__Method_SetMacrosPermissions, serviceImpl.SetMacrosPermissions)
          .AddMethod(__Method_SearchLDAP, serviceImpl.SearchLDAP)
          .AddMethod(__Method_GenGoogleAuthSecret, serviceImpl.GenGoogleAuthSecret)
          .AddMethod(__Method_EnableGoogleAuth, serviceImpl.EnableGoogleAuth)
          .AddMethod(__Method_DisableGoogleAuth, serviceImpl.DisableGoogleAuth)
          .AddMethod(__Method_CheckLogin, serviceImpl.CheckLogin)
          .AddMethod(__Method_ListUserGlobalPermissions, serviceImpl.ListUserGlobalPermissions)
          .AddMethod(__Method_GetRestrictedConfig, serviceImpl.GetRestrictedConfig).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, SecurityServiceBase serviceImpl)
    {
      // When serviceImpl is null, each call is registered with a null handler. This lets a binder
      // collect the 23 Method descriptors without an instance; otherwise the delegate wraps the
      // instance method that the framework invokes for each call.
      serviceBinder.AddMethod(__Method_ListConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ListConfigRequest, global::Norvivio.Bl.Security.ListConfigResponse>(serviceImpl.ListConfig));
      // The UnaryServerMethod delegate type is written out because a conditional expression with
      // null on one side cannot infer a delegate type from a bare method group.
      serviceBinder.AddMethod(__Method_ListRoles, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ListRolesRequest, global::Norvivio.Bl.Security.ListRolesResponse>(serviceImpl.ListRoles));
      serviceBinder.AddMethod(__Method_ListUsers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ListUsersRequest, global::Norvivio.Bl.Security.ListUsersResponse>(serviceImpl.ListUsers));
      serviceBinder.AddMethod(__Method_ListLDAPServers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ListLDAPServersRequest, global::Norvivio.Bl.Security.ListLDAPServersResponse>(serviceImpl.ListLDAPServers));
      serviceBinder.AddMethod(__Method_GetPolicies, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.GetPoliciesRequest, global::Norvivio.Bl.Security.GetPoliciesResponse>(serviceImpl.GetPolicies));
      serviceBinder.AddMethod(__Method_GetCloudConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.GetCloudConfigRequest, global::Norvivio.Bl.Security.GetCloudConfigResponse>(serviceImpl.GetCloudConfig));
      serviceBinder.AddMethod(__Method_ChangeConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ChangeConfigRequest, global::Norvivio.Bl.Security.ChangeConfigResponse>(serviceImpl.ChangeConfig));
      serviceBinder.AddMethod(__Method_CheckPassword, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.CheckPasswordRequest, global::Norvivio.Bl.Security.CheckPasswordResponse>(serviceImpl.CheckPassword));
      // The delegate's generic arguments must match the Method's request and response types, here
      // ListGlobalPermissionsRequest and ListGlobalPermissionsResponse, or the line does not
      // compile.
      serviceBinder.AddMethod(__Method_ListGlobalPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ListGlobalPermissionsRequest, global::Norvivio.Bl.Security.ListGlobalPermissionsResponse>(serviceImpl.ListGlobalPermissions));
      serviceBinder.AddMethod(__Method_SetGlobalPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.SetGlobalPermissionsRequest, global::Norvivio.Bl.Security.SetGlobalPermissionsResponse>(serviceImpl.SetGlobalPermissions));
      serviceBinder.AddMethod(__Method_ListGroupsPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ListGroupsPermissionsRequest, global::Norvivio.Bl.Security.ListGroupsPermissionsResponse>(serviceImpl.ListGroupsPermissions));
      serviceBinder.AddMethod(__Method_SetGroupsPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.SetGroupsPermissionsRequest, global::Norvivio.Bl.Security.SetGroupsPermissionsResponse>(serviceImpl.SetGroupsPermissions));
      serviceBinder.AddMethod(__Method_ListObjectPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ListObjectPermissionsRequest, global::Norvivio.Bl.Security.ListObjectPermissionsResponse>(serviceImpl.ListObjectPermissions));
      serviceBinder.AddMethod(__Method_SetObjectPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.SetObjectPermissionsRequest, global::Norvivio.Bl.Security.SetObjectPermissionsResponse>(serviceImpl.SetObjectPermissions));
      serviceBinder.AddMethod(__Method_ListMacrosPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.ListMacrosPermissionsRequest, global::Norvivio.Bl.Security.ListMacrosPermissionsResponse>(serviceImpl.ListMacrosPermissions));
      serviceBinder.AddMethod(__Method_SetMacrosPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.SetMacrosPermissionsRequest, global::Norvivio.Bl.Security.SetMacrosPermissionsResponse>(serviceImpl.SetMacrosPermissions));
      // Each AddMethod call receives its own descriptor and delegate. A line pairing
      // __Method_SearchLDAP with another call's handler would fail to compile, because the types
      // differ.
      serviceBinder.AddMethod(__Method_SearchLDAP, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.SearchLDAPRequest, global::Norvivio.Bl.Security.SearchLDAPResponse>(serviceImpl.SearchLDAP));
      serviceBinder.AddMethod(__Method_GenGoogleAuthSecret, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.GenGoogleAuthSecretRequest, global::Norvivio.Bl.Security.GenGoogleAuthSecretResponse>(serviceImpl.GenGoogleAuthSecret));
      serviceBinder.AddMethod(__Method_EnableGoogleAuth, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.EnableGoogleAuthRequest, global::Norvivio.Bl.Security.EnableGoogleAuthResponse>(serviceImpl.EnableGoogleAuth));
      serviceBinder.AddMethod(__Method_DisableGoogleAuth, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.DisableGoogleAuthRequest, global::Norvivio.Bl.Security.DisableGoogleAuthResponse>(serviceImpl.DisableGoogleAuth));
      serviceBinder.AddMethod(__Method_CheckLogin, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.CheckLoginRequest, global::Norvivio.Bl.Security.CheckLoginResponse>(serviceImpl.CheckLogin));
      // The request type argument here is Empty, which matches __Method_ListUserGlobalPermissions
      // and the handler's parameter in SecurityServiceBase.
      serviceBinder.AddMethod(__Method_ListUserGlobalPermissions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse>(serviceImpl.ListUserGlobalPermissions));
      // After this line every path of the service is registered. A request for any path missing
      // from the binder is answered with Unimplemented by the server, not by this class.
      serviceBinder.AddMethod(__Method_GetRestrictedConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.GetRestrictedConfigRequest, global::Norvivio.Bl.Security.GetRestrictedConfigResponse>(serviceImpl.GetRestrictedConfig));
    }

    // workaround for https://github.com/protocolbuffers/protobuf/issues/7970
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// Evaluated once for each closed type T, the first time __Helper_MessageCache&lt;T&gt; is
      /// touched, because every generic instantiation has its own static field. It is true when T
      /// implements IBufferMessage, meaning the message can be written to and parsed from buffers
      /// without a byte array in between.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// This is the shared serializer for all 46 marshallers. It takes the message as IMessage, and
    /// method group conversion accepts it for every message type here because each one implements
    /// that interface.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // The test uses the runtime type of the instance, because the static type of message is only
      // IMessage.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // CalculateSize goes through the message once to get its encoded length. The length is
        // given to the context before the writer is fetched, so the buffer can be sized up front;
        // for example, a message that encodes to 12 bytes sets a payload of 12, and then exactly
        // 12 bytes are written.
        context.SetPayloadLength(message.CalculateSize());
        // WriteTo encodes straight into the context's buffer writer, which skips the temporary
        // byte array used by the fallback path below.
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // Complete with no argument ends a buffer-writer serialization. Each branch calls some
        // form of Complete exactly once, and the return keeps the fallback from running a second
        // time.
        context.Complete();
        return;
      }
      // For messages without IBufferMessage, the message is encoded into a new byte array, which
      // is handed whole to Complete, at the cost of one extra copy.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// This is the shared deserializer, and parser is the static Parser of T that each marshaller's
    /// lambda supplies. The constraint to IMessage&lt;T&gt; ties the parser's output type to T.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // The cached type test is used here because no instance exists yet to test with is, unlike
      // in the serializer.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // PayloadAsReadOnlySequence exposes the received bytes, possibly in several segments,
        // without first copying them into one array.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // PayloadAsNewBuffer copies the whole payload into a fresh byte array. In either branch a
      // malformed payload makes ParseFrom throw, and the call fails.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

  }
}
#endregion
