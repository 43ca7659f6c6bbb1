/*
 * Builds the protobuf file descriptor for the security service messages once, and hands it out
 * through the static Descriptor property. On first use, the static constructor decodes an embedded
 * base64 blob into bytes. It then passes those bytes to FromGeneratedCode together with four
 * dependency descriptors and one CLR binding per message. The dependency descriptors must already
 * exist, which happens because reading their Descriptor properties triggers their own static
 * initialization first. Warnings about missing XML docs, obsolete members and CLS-compliance
 * attributes are switched off for the whole file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  /// <summary>Holder for reflection information generated from norvivio/bl/security/SecurityService.proto</summary>
  public static partial class SecurityServiceReflection {
    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/security/SecurityService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // No null check is needed here. C# runs the static constructor before any static member of
      // the class is first accessed, so by the time this getter runs the field has been assigned.
      // If the constructor threw, for example because the base64 text or the descriptor bytes were
      // invalid, the type is left unusable. Every read then raises a TypeInitializationException
      // rather than returning null. Callers can therefore treat a returned value as fully built
      // and cross-linked to its dependencies.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned in only one place in this code: the static constructor, once per
    /// application domain. It is not marked readonly, yet nothing shown writes to it after
    /// construction. The Descriptor getter reads it directly, with no locking. That is enough
    /// because the runtime guarantees the static constructor has finished, and its write is
    /// visible, before any thread can reach the getter.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once and blocks other threads until it completes.
    /// As a result, the decoding and parsing cost is paid only on the first access to Descriptor.
    /// Inside it, the order of steps matters. The byte array must be fully decoded before
    /// FromGeneratedCode runs. The dependency array also reads the other four Descriptor
    /// properties, which runs their static constructors first, so their descriptors exist before
    /// this file's imports are resolved.
    /// </summary>
    static SecurityServiceReflection() {
      // string.Concat joins the fragments into one base64 string before decoding, so the way it is
      // split into lines has no effect on the bytes. If a fragment is edited so that the text is
      // no longer valid base64, Convert.FromBase64String throws a FormatException. Text that is
      // still valid base64 but no longer a well-formed descriptor fails later, inside
      // FromGeneratedCode. Either exception escapes the static constructor and surfaces as a
      // TypeInitializationException on the first touch of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CitheHhvbnNvZnQvYmwvc2VjdXJpdHkvU2VjdXJpdHlTZXJ2aWNlLnByb3Rv",
            "EhVheHhvbnNvZnQuYmwuc2VjdXJpdHkaG2dvb2dsZS9wcm90b2J1Zi9lbXB0",
            "eS5wcm90bxocZ29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90bxouYXh4b25z",
            "b2Z0L2JsL3NlY3VyaXR5L09iamVjdHNQZXJtaXNzaW9ucy5wcm90bxotYXh4",
            "b25zb2Z0L2JsL3NlY3VyaXR5L0dsb2JhbFBlcm1pc3Npb25zLnByb3RvIlsK",
            "BFJvbGUSDQoFaW5kZXgYASABKAkSDAoEbmFtZRgCIAEoCRIPCgdjb21tZW50",
            "GAMgASgJEhMKC3RpbWV6b25lX2lkGAQgASgJEhAKCGNsb3VkX2lkGAUgASgD",
            "IkEKFkNvbm5lY3Rpb25SZXN0cmljdGlvbnMSEQoJd2ViX2NvdW50GAEgASgF",
            "EhQKDG1vYmlsZV9jb3VudBgCIAEoBSKYAgoEVXNlchINCgVpbmRleBgBIAEo",
            "CRINCgVsb2dpbhgCIAEoCRIMCgRuYW1lGAMgASgJEg8KB2NvbW1lbnQYBCAB",
            "KAkSFAoMZGF0ZV9jcmVhdGVkGAUgASgJEhQKDGRhdGVfZXhwaXJlcxgGIAEo",
            "CRIPCgdlbmFibGVkGAcgASgIEhYKDmxkYXBfc2VydmVyX2lkGAggASgJEhgK",
            "EGxkYXBfZG9tYWluX25hbWUYCSABKAkSQwoMcmVzdHJpY3Rpb25zGAogASgL",
            "Mi0uYXh4b25zb2Z0LmJsLnNlY3VyaXR5LkNvbm5lY3Rpb25SZXN0cmljdGlv",
            "bnMSDQoFZW1haWwYCyABKAkSEAoIY2xvdWRfaWQYDCABKAMiMgoOVXNlckFz",
            "c2lnbm1lbnQSDwoHdXNlcl9pZBgBIAEoCRIPCgdyb2xlX2lkGAIgASgJIt4B",
            "CgpMREFQU2VydmVyEg0KBWluZGV4GAEgASgJEhMKC3NlcnZlcl9uYW1lGAIg",
            "ASgJEhUKDWZyaWVuZGx5X25hbWUYAyABKAkSDAoEcG9ydBgEIAEoBRIPCgdi",
            "YXNlX2RuGAUgASgJEg0KBWxvZ2luGAYgASgJEhAKCHBhc3N3b3JkGAcgASgJ",
            "Eg8KB3VzZV9zc2wYCCABKAgSFQoNc2VhcmNoX2ZpbHRlchgJIAEoCRIXCg9s",
            "b2dpbl9hdHRyaWJ1dGUYCiABKAkSFAoMZG5fYXR0cmlidXRlGAsgASgJIlMK",
            "FlVzZXJQYXNzd29yZEFzc2lnbm1lbnQSEgoKdXNlcl9pbmRleBgBIAEoCRIQ",
            "CghwYXNzd29yZBgCIAEoCRITCgtleHBpcmVfZGF0ZRgDIAEoCSITChFMaXN0",
            "Q29uZmlnUmVxdWVzdCLmAQoSTGlzdENvbmZpZ1Jlc3BvbnNlEioKBXJvbGVz",
            "GAEgAygLMhsuYXh4b25zb2Z0LmJsLnNlY3VyaXR5LlJvbGUSKgoFdXNlcnMY",
            "AiADKAsyGy5heHhvbnNvZnQuYmwuc2VjdXJpdHkuVXNlchI/ChB1c2VyX2Fz",
            "c2lnbm1lbnRzGAMgAygLMiUuYXh4b25zb2Z0LmJsLnNlY3VyaXR5LlVzZXJB",
            "c3NpZ25tZW50EjcKDGxkYXBfc2VydmVycxgEIAMoCzIhLmF4eG9uc29mdC5i",
            "bC5zZWN1cml0eS5MREFQU2VydmVyIpIFChNDaGFuZ2VDb25maWdSZXF1ZXN0",
            "EhUKDXJlbW92ZWRfdXNlcnMYASADKAkSFQoNcmVtb3ZlZF9yb2xlcxgCIAMo",
            "CRIcChRyZW1vdmVkX2xkYXBfc2VydmVycxgDIAMoCRJIChlyZW1vdmVkX3Vz",
            "ZXJzX2Fzc2lnbm1lbnRzGAQgAygLMiUuYXh4b25zb2Z0LmJsLnNlY3VyaXR5",
            "LlVzZXJBc3NpZ25tZW50EjMKDm1vZGlmaWVkX3JvbGVzGAUgAygLMhsuYXh4",
            "b25zb2Z0LmJsLnNlY3VyaXR5LlJvbGUSMwoObW9kaWZpZWRfdXNlcnMYBiAD",
            "KAsyGy5heHhvbnNvZnQuYmwuc2VjdXJpdHkuVXNlchJAChVtb2RpZmllZF9s",
            "ZGFwX3NlcnZlcnMYByADKAsyIS5heHhvbnNvZnQuYmwuc2VjdXJpdHkuTERB",
            "UFNlcnZlchIwCgthZGRlZF9yb2xlcxgIIAMoCzIbLmF4eG9uc29mdC5ibC5z",
            "ZWN1cml0eS5Sb2xlEjAKC2FkZGVkX3VzZXJzGAkgAygLMhsuYXh4b25zb2Z0",
            "LmJsLnNlY3VyaXR5LlVzZXISPQoSYWRkZWRfbGRhcF9zZXJ2ZXJzGAogAygL",
            "MiEuYXh4b25zb2Z0LmJsLnNlY3VyaXR5LkxEQVBTZXJ2ZXISRgoXYWRkZWRf",
            "dXNlcnNfYXNzaWdubWVudHMYCyADKAsyJS5heHhvbnNvZnQuYmwuc2VjdXJp",
            "dHkuVXNlckFzc2lnbm1lbnQSTgoXbW9kaWZpZWRfdXNlcl9wYXNzd29yZHMY",
            "DCADKAsyLS5heHhvbnNvZnQuYmwuc2VjdXJpdHkuVXNlclBhc3N3b3JkQXNz",
            "aWdubWVudCIWChRDaGFuZ2VDb25maWdSZXNwb25zZSIwChxMaXN0R2xvYmFs",
            "UGVybWlzc2lvbnNSZXF1ZXN0EhAKCHJvbGVfaWRzGAEgAygJItkBCh1MaXN0",
            "R2xvYmFsUGVybWlzc2lvbnNSZXNwb25zZRJaCgtwZXJtaXNzaW9ucxgBIAMo",
            "CzJFLmF4eG9uc29mdC5ibC5zZWN1cml0eS5MaXN0R2xvYmFsUGVybWlzc2lv",
            "bnNSZXNwb25zZS5QZXJtaXNzaW9uc0VudHJ5GlwKEFBlcm1pc3Npb25zRW50",
            "cnkSCwoDa2V5GAEgASgJEjcKBXZhbHVlGAIgASgLMiguYXh4b25zb2Z0LmJs",
            "LnNlY3VyaXR5Lkdsb2JhbFBlcm1pc3Npb25zOgI4ASLVAQobU2V0R2xvYmFs",
            "UGVybWlzc2lvbnNSZXF1ZXN0ElgKC3Blcm1pc3Npb25zGAEgAygLMkMuYXh4",
            "b25zb2Z0LmJsLnNlY3VyaXR5LlNldEdsb2JhbFBlcm1pc3Npb25zUmVxdWVz",
            "dC5QZXJtaXNzaW9uc0VudHJ5GlwKEFBlcm1pc3Npb25zRW50cnkSCwoDa2V5",
            "GAEgASgJEjcKBXZhbHVlGAIgASgLMiguYXh4b25zb2Z0LmJsLnNlY3VyaXR5",
            "Lkdsb2JhbFBlcm1pc3Npb25zOgI4ASIeChxTZXRHbG9iYWxQZXJtaXNzaW9u",
            "c1Jlc3BvbnNlIp4BChxMaXN0T2JqZWN0UGVybWlzc2lvbnNSZXF1ZXN0Eg8K",
            "B3JvbGVfaWQYASABKAkSEgoKY2FtZXJhX2lkcxgCIAMoCRIWCg5taWNyb3Bo",
            "b25lX2lkcxgDIAMoCRIVCg10ZWxlbWV0cnlfaWRzGAQgAygJEhMKC2FyY2hp",
            "dmVfaWRzGAUgAygJEhUKDXZpZGVvd2FsbF9pZHMYBiADKAkifAodTGlzdE9i",
            "amVjdFBlcm1pc3Npb25zUmVzcG9uc2USPgoLcGVybWlzc2lvbnMYASABKAsy",
            "KS5heHhvbnNvZnQuYmwuc2VjdXJpdHkuT2JqZWN0c1Blcm1pc3Npb25zEhsK",
            "E3VucmVhY2hhYmxlX29iamVjdHMYAiADKAkibgobU2V0T2JqZWN0UGVybWlz",
            "c2lvbnNSZXF1ZXN0Eg8KB3JvbGVfaWQYASABKAkSPgoLcGVybWlzc2lvbnMY",
            "AiABKAsyKS5heHhvbnNvZnQuYmwuc2VjdXJpdHkuT2JqZWN0c1Blcm1pc3Np",
            "b25zIi4KHFNldE9iamVjdFBlcm1pc3Npb25zUmVzcG9uc2USDgoGZmFpbGVk",
            "GAEgAygJIuEBCiFMaXN0VXNlckdsb2JhbFBlcm1pc3Npb25zUmVzcG9uc2US",
            "XgoLcGVybWlzc2lvbnMYASADKAsySS5heHhvbnNvZnQuYmwuc2VjdXJpdHku",
            "TGlzdFVzZXJHbG9iYWxQZXJtaXNzaW9uc1Jlc3BvbnNlLlBlcm1pc3Npb25z",
            "RW50cnkaXAoQUGVybWlzc2lvbnNFbnRyeRILCgNrZXkYASABKAkSNwoFdmFs",
            "dWUYAiABKAsyKC5heHhvbnNvZnQuYmwuc2VjdXJpdHkuR2xvYmFsUGVybWlz",
            "c2lvbnM6AjgBMvMICg9TZWN1cml0eVNlcnZpY2USfgoKTGlzdENvbmZpZxIo",
            "LmF4eG9uc29mdC5ibC5zZWN1cml0eS5MaXN0Q29uZmlnUmVxdWVzdBopLmF4",
            "eG9uc29mdC5ibC5zZWN1cml0eS5MaXN0Q29uZmlnUmVzcG9uc2UiG4LT5JMC",
            "FRITL3YxL3NlY3VyaXR5L2NvbmZpZxKHAQoMQ2hhbmdlQ29uZmlnEiouYXh4",
            "b25zb2Z0LmJsLnNlY3VyaXR5LkNoYW5nZUNvbmZpZ1JlcXVlc3QaKy5heHhv",
            "bnNvZnQuYmwuc2VjdXJpdHkuQ2hhbmdlQ29uZmlnUmVzcG9uc2UiHoLT5JMC",
            "GCITL3YxL3NlY3VyaXR5L2NvbmZpZzoBKhKrAQoVTGlzdEdsb2JhbFBlcm1p",
            "c3Npb25zEjMuYXh4b25zb2Z0LmJsLnNlY3VyaXR5Lkxpc3RHbG9iYWxQZXJt",
            "aXNzaW9uc1JlcXVlc3QaNC5heHhvbnNvZnQuYmwuc2VjdXJpdHkuTGlzdEds",
            "b2JhbFBlcm1pc3Npb25zUmVzcG9uc2UiJ4LT5JMCIRIfL3YxL3NlY3VyaXR5",
            "L3Blcm1pc3Npb25zL2dsb2JhbBKrAQoUU2V0R2xvYmFsUGVybWlzc2lvbnMS",
            "Mi5heHhvbnNvZnQuYmwuc2VjdXJpdHkuU2V0R2xvYmFsUGVybWlzc2lvbnNS",
            "ZXF1ZXN0GjMuYXh4b25zb2Z0LmJsLnNlY3VyaXR5LlNldEdsb2JhbFBlcm1p",
            "c3Npb25zUmVzcG9uc2UiKoLT5JMCJCIfL3YxL3NlY3VyaXR5L3Blcm1pc3Np",
            "b25zL2dsb2JhbDoBKhKsAQoVTGlzdE9iamVjdFBlcm1pc3Npb25zEjMuYXh4",
            "b25zb2Z0LmJsLnNlY3VyaXR5Lkxpc3RPYmplY3RQZXJtaXNzaW9uc1JlcXVl",
            "c3QaNC5heHhvbnNvZnQuYmwuc2VjdXJpdHkuTGlzdE9iamVjdFBlcm1pc3Np",
            "b25zUmVzcG9uc2UiKILT5JMCIhIgL3YxL3NlY3VyaXR5L3Blcm1pc3Npb25z",
            "L29iamVjdHMSrAEKFFNldE9iamVjdFBlcm1pc3Npb25zEjIuYXh4b25zb2Z0",
            "LmJsLnNlY3VyaXR5LlNldE9iamVjdFBlcm1pc3Npb25zUmVxdWVzdBozLmF4",
            "eG9uc29mdC5ibC5zZWN1cml0eS5TZXRPYmplY3RQZXJtaXNzaW9uc1Jlc3Bv",
            "bnNlIiuC0+STAiUiIC92MS9zZWN1cml0eS9wZXJtaXNzaW9ucy9vYmplY3Rz",
            "OgEqEpsBChlMaXN0VXNlckdsb2JhbFBlcm1pc3Npb25zEhYuZ29vZ2xlLnBy",
            "b3RvYnVmLkVtcHR5GjguYXh4b25zb2Z0LmJsLnNlY3VyaXR5Lkxpc3RVc2Vy",
            "R2xvYmFsUGVybWlzc2lvbnNSZXNwb25zZSIsgtPkkwImEiQvdjEvc2VjdXJp",
            "dHkvcGVybWlzc2lvbnMvZ2xvYmFsL3VzZXJCJVojYml0YnVja2V0Lm9yZy9B",
            "eHhvbnNvZnQvYmwvc2VjdXJpdHliBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes, resolves imports against the dependency array, and
      // binds each message to its CLR class. The outer info gets null because there are no
      // file-level enums. Each entry gives a type, its parser, property names in field order,
      // oneofs, enums and nested types, and entries are matched to messages by position. For
      // example, Role lists five names, Index through CloudId, which bind to its fields in order.
      // Entries with null names have no fields. A nested array holding null marks a nested message
      // with no class of its own, the form the library uses for map entries.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Api.AnnotationsReflection.Descriptor, global::Norvivio.Bl.Security.ObjectsPermissionsReflection.Descriptor, global::Norvivio.Bl.Security.GlobalPermissionsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.Role), global::Norvivio.Bl.Security.Role.Parser, new[]{ "Index", "Name", "Comment", "TimezoneId", "CloudId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ConnectionRestrictions), global::Norvivio.Bl.Security.ConnectionRestrictions.Parser, new[]{ "WebCount", "MobileCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.User), global::Norvivio.Bl.Security.User.Parser, new[]{ "Index", "Login", "Name", "Comment", "DateCreated", "DateExpires", "Enabled", "LdapServerId", "LdapDomainName", "Restrictions", "Email", "CloudId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.UserAssignment), global::Norvivio.Bl.Security.UserAssignment.Parser, new[]{ "UserId", "RoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.LDAPServer), global::Norvivio.Bl.Security.LDAPServer.Parser, new[]{ "Index", "ServerName", "FriendlyName", "Port", "BaseDn", "Login", "Password", "UseSsl", "SearchFilter", "LoginAttribute", "DnAttribute" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.UserPasswordAssignment), global::Norvivio.Bl.Security.UserPasswordAssignment.Parser, new[]{ "UserIndex", "Password", "ExpireDate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListConfigRequest), global::Norvivio.Bl.Security.ListConfigRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListConfigResponse), global::Norvivio.Bl.Security.ListConfigResponse.Parser, new[]{ "Roles", "Users", "UserAssignments", "LdapServers" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ChangeConfigRequest), global::Norvivio.Bl.Security.ChangeConfigRequest.Parser, new[]{ "RemovedUsers", "RemovedRoles", "RemovedLdapServers", "RemovedUsersAssignments", "ModifiedRoles", "ModifiedUsers", "ModifiedLdapServers", "AddedRoles", "AddedUsers", "AddedLdapServers", "AddedUsersAssignments", "ModifiedUserPasswords" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ChangeConfigResponse), global::Norvivio.Bl.Security.ChangeConfigResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest), global::Norvivio.Bl.Security.ListGlobalPermissionsRequest.Parser, new[]{ "RoleIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListGlobalPermissionsResponse), global::Norvivio.Bl.Security.ListGlobalPermissionsResponse.Parser, new[]{ "Permissions" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest), global::Norvivio.Bl.Security.SetGlobalPermissionsRequest.Parser, new[]{ "Permissions" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.SetGlobalPermissionsResponse), global::Norvivio.Bl.Security.SetGlobalPermissionsResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListObjectPermissionsRequest), global::Norvivio.Bl.Security.ListObjectPermissionsRequest.Parser, new[]{ "RoleId", "CameraIds", "MicrophoneIds", "TelemetryIds", "ArchiveIds", "VideowallIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListObjectPermissionsResponse), global::Norvivio.Bl.Security.ListObjectPermissionsResponse.Parser, new[]{ "Permissions", "UnreachableObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.SetObjectPermissionsRequest), global::Norvivio.Bl.Security.SetObjectPermissionsRequest.Parser, new[]{ "RoleId", "Permissions" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.SetObjectPermissionsResponse), global::Norvivio.Bl.Security.SetObjectPermissionsResponse.Parser, new[]{ "Failed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse), global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse.Parser, new[]{ "Permissions" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
