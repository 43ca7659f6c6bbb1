#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Groups {

  /// <summary>Holder for reflection information generated from norvivio/bl/groups/GroupManager.proto</summary>
  public static class GroupManagerReflection {
    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/groups/GroupManager.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor assigned; the runtime finishes that
      // constructor before this getter can run, so callers never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below and never changed afterwards, so every reader
    /// shares one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once per app domain, with thread-safe initialization. If
    /// any step throws, every later access to the class fails with a TypeInitializationException
    /// that wraps the original error.
    /// </summary>
    static GroupManagerReflection() {
      // The string pieces are joined into one base64 text before decoding, so a chunk boundary may
      // fall anywhere. Malformed text makes FromBase64String throw a FormatException, which
      // surfaces as a type initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZheHhvbnNvZnQvYmwvZ3JvdXBzL0dyb3VwTWFuYWdlci5wcm90bxITYXh4",
            "b25zb2Z0LmJsLmdyb3VwcxobZ29vZ2xlL3Byb3RvYnVmL2VtcHR5LnByb3Rv",
            "Ghxnb29nbGUvYXBpL2Fubm90YXRpb25zLnByb3RvIngKBUdyb3VwEhAKCGdy",
            "b3VwX2lkGAEgASgJEgwKBG5hbWUYAiABKAkSEwoLZGVzY3JpcHRpb24YAyAB",
            "KAkSDgoGcGFyZW50GAQgASgJEioKBmdyb3VwcxgFIAMoCzIaLmF4eG9uc29m",
            "dC5ibC5ncm91cHMuR3JvdXAiLgoKTWVtYmVyc2hpcBIQCghncm91cF9pZBgB",
            "IAEoCRIOCgZvYmplY3QYAiABKAkijwEKG1NldE9iamVjdHNNZW1iZXJzaGlw",
            "UmVxdWVzdBI2Cg1hZGRlZF9vYmplY3RzGAEgAygLMh8uYXh4b25zb2Z0LmJs",
            "Lmdyb3Vwcy5NZW1iZXJzaGlwEjgKD3JlbW92ZWRfb2JqZWN0cxgCIAMoCzIf",
            "LmF4eG9uc29mdC5ibC5ncm91cHMuTWVtYmVyc2hpcCKeAQocU2V0T2JqZWN0",
            "c01lbWJlcnNoaXBSZXNwb25zZRI9ChRmYWlsZWRfYWRkZWRfb2JqZWN0cxgB",
            "IAMoCzIfLmF4eG9uc29mdC5ibC5ncm91cHMuTWVtYmVyc2hpcBI/ChZmYWls",
            "ZWRfcmVtb3ZlZF9vYmplY3RzGAIgAygLMh8uYXh4b25zb2Z0LmJsLmdyb3Vw",
            "cy5NZW1iZXJzaGlwIpgBChNDaGFuZ2VHcm91cHNSZXF1ZXN0EhYKDnJlbW92",
            "ZWRfZ3JvdXBzGAEgAygJEjcKE2NoYW5nZWRfZ3JvdXBzX2luZm8YAiADKAsy",
            "Gi5heHhvbnNvZnQuYmwuZ3JvdXBzLkdyb3VwEjAKDGFkZGVkX2dyb3VwcxgD",
            "IAMoCzIaLmF4eG9uc29mdC5ibC5ncm91cHMuR3JvdXAiQQoRTGlzdEdyb3Vw",
            "c1JlcXVlc3QSLAoEdmlldxgBIAEoDjIeLmF4eG9uc29mdC5ibC5ncm91cHMu",
            "RVZpZXdNb2RlIkAKEkxpc3RHcm91cHNSZXNwb25zZRIqCgZncm91cHMYASAD",
            "KAsyGi5heHhvbnNvZnQuYmwuZ3JvdXBzLkdyb3VwIioKFUJhdGNoR2V0R3Jv",
            "dXBzUmVxdWVzdBIRCglncm91cF9pZHMYASADKAkiXgoWQmF0Y2hHZXRHcm91",
            "cHNSZXNwb25zZRIqCgZncm91cHMYASADKAsyGi5heHhvbnNvZnQuYmwuZ3Jv",
            "dXBzLkdyb3VwEhgKEG5vdF9mb3VuZF9ncm91cHMYAiADKAkqNgoJRVZpZXdN",
            "b2RlEhUKEVZJRVdfTU9ERV9ERUZBVUxUEAASEgoOVklFV19NT0RFX1RSRUUQ",
            "ATKTBAoMR3JvdXBNYW5hZ2VyEnEKCkxpc3RHcm91cHMSJi5heHhvbnNvZnQu",
            "YmwuZ3JvdXBzLkxpc3RHcm91cHNSZXF1ZXN0GicuYXh4b25zb2Z0LmJsLmdy",
            "b3Vwcy5MaXN0R3JvdXBzUmVzcG9uc2UiEoLT5JMCDBIKL3YxL2dyb3VwcxKG",
            "AQoOQmF0Y2hHZXRHcm91cHMSKi5heHhvbnNvZnQuYmwuZ3JvdXBzLkJhdGNo",
            "R2V0R3JvdXBzUmVxdWVzdBorLmF4eG9uc29mdC5ibC5ncm91cHMuQmF0Y2hH",
            "ZXRHcm91cHNSZXNwb25zZSIbgtPkkwIVEhMvdjEvZ3JvdXBzOmJhdGNoR2V0",
            "EmcKDENoYW5nZUdyb3VwcxIoLmF4eG9uc29mdC5ibC5ncm91cHMuQ2hhbmdl",
            "R3JvdXBzUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eSIVgtPkkwIP",
            "IgovdjEvZ3JvdXBzOgEqEp0BChRTZXRPYmplY3RzTWVtYmVyc2hpcBIwLmF4",
            "eG9uc29mdC5ibC5ncm91cHMuU2V0T2JqZWN0c01lbWJlcnNoaXBSZXF1ZXN0",
            "GjEuYXh4b25zb2Z0LmJsLmdyb3Vwcy5TZXRPYmplY3RzTWVtYmVyc2hpcFJl",
            "c3BvbnNlIiCC0+STAhoiFS92MS9ncm91cHMvbWVtYmVyc2hpcDoBKkIjWiFi",
            "aXRidWNrZXQub3JnL0F4eG9uc29mdC9ibC9ncm91cHNiBnByb3RvMw=="));
      // Reading EmptyReflection.Descriptor and AnnotationsReflection.Descriptor runs those
      // classes' initializers first, so the imported descriptors exist before this one is built.
      // Each GeneratedClrTypeInfo pairs a message class with its Parser and property names, which
      // are matched by position to the messages and fields in the serialized data. For example,
      // Group's five names GroupId through Groups line up with its five fields in order. The three
      // trailing nulls mean no oneofs, nested enums or nested types for that message.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Api.AnnotationsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Groups.EViewMode), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.Group), global::Norvivio.Bl.Groups.Group.Parser, new[]{ "GroupId", "Name", "Description", "Parent", "Groups" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.Membership), global::Norvivio.Bl.Groups.Membership.Parser, new[]{ "GroupId", "Object" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest), global::Norvivio.Bl.Groups.SetObjectsMembershipRequest.Parser, new[]{ "AddedObjects", "RemovedObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.SetObjectsMembershipResponse), global::Norvivio.Bl.Groups.SetObjectsMembershipResponse.Parser, new[]{ "FailedAddedObjects", "FailedRemovedObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.ChangeGroupsRequest), global::Norvivio.Bl.Groups.ChangeGroupsRequest.Parser, new[]{ "RemovedGroups", "ChangedGroupsInfo", "AddedGroups" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.ListGroupsRequest), global::Norvivio.Bl.Groups.ListGroupsRequest.Parser, new[]{ "View" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.ListGroupsResponse), global::Norvivio.Bl.Groups.ListGroupsResponse.Parser, new[]{ "Groups" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.BatchGetGroupsRequest), global::Norvivio.Bl.Groups.BatchGetGroupsRequest.Parser, new[]{ "GroupIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.BatchGetGroupsResponse), global::Norvivio.Bl.Groups.BatchGetGroupsResponse.Parser, new[]{ "Groups", "NotFoundGroups" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
