/*
 * Builds the single protobuf file descriptor for the groups API, so that its messages and its enum
 * can be reflected on. A static constructor turns an embedded base64 blob into descriptor bytes.
 * It then links those bytes to two imported descriptors and to the generated C# types, and stores
 * the result in a private field. The public Descriptor property only returns that field, so the
 * first access to any member runs the whole build.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Groups {

  /// <summary>Holder for reflection information generated from GroupManager.proto</summary>
  public static class GroupManagerReflection {
    #region Descriptor
    /// <summary>File descriptor for GroupManager.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Every message and enum in Norvivio.Bl.Groups resolves its own descriptor through this
      // property. It is the single shared instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor and never changed after it. If that constructor throws,
    /// every later use of this class throws a TypeInitializationException instead of returning
    /// null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, before the first use of the class, and
    /// blocks other threads until it ends. Parsing and type linking therefore happen on first use
    /// and never at startup.
    /// </summary>
    static GroupManagerReflection() {
      // The chunks are joined in order and decoded into a serialized descriptor of the .proto
      // file. Any hand edit to a chunk changes the bytes. The result is then either invalid base64
      // or a descriptor that no longer lines up with the C# types listed below.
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
            "KAsyGi5heHhvbnNvZnQuYmwuZ3JvdXBzLkdyb3VwIkMKFUJhdGNoR2V0R3Jv",
            "dXBzUmVxdWVzdBIRCglncm91cF9pZHMYASADKAkSFwoPd2l0aF9zdWJfZ3Jv",
            "dXBzGAIgASgIIl4KFkJhdGNoR2V0R3JvdXBzUmVzcG9uc2USKgoGZ3JvdXBz",
            "GAEgAygLMhouYXh4b25zb2Z0LmJsLmdyb3Vwcy5Hcm91cBIYChBub3RfZm91",
            "bmRfZ3JvdXBzGAIgAygJKjYKCUVWaWV3TW9kZRIVChFWSUVXX01PREVfREVG",
            "QVVMVBAAEhIKDlZJRVdfTU9ERV9UUkVFEAEynwQKDEdyb3VwTWFuYWdlchJ2",
            "CgpMaXN0R3JvdXBzEiYuYXh4b25zb2Z0LmJsLmdyb3Vwcy5MaXN0R3JvdXBz",
            "UmVxdWVzdBonLmF4eG9uc29mdC5ibC5ncm91cHMuTGlzdEdyb3Vwc1Jlc3Bv",
            "bnNlIheC0+STAhESDy92MS9ncm91cHMvbGlzdBKGAQoOQmF0Y2hHZXRHcm91",
            "cHMSKi5heHhvbnNvZnQuYmwuZ3JvdXBzLkJhdGNoR2V0R3JvdXBzUmVxdWVz",
            "dBorLmF4eG9uc29mdC5ibC5ncm91cHMuQmF0Y2hHZXRHcm91cHNSZXNwb25z",
            "ZSIbgtPkkwIVEhMvdjEvZ3JvdXBzOmJhdGNoR2V0Em4KDENoYW5nZUdyb3Vw",
            "cxIoLmF4eG9uc29mdC5ibC5ncm91cHMuQ2hhbmdlR3JvdXBzUmVxdWVzdBoW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eSIcgtPkkwIWIhEvdjEvZ3JvdXBzOmNo",
            "YW5nZToBKhKdAQoUU2V0T2JqZWN0c01lbWJlcnNoaXASMC5heHhvbnNvZnQu",
            "YmwuZ3JvdXBzLlNldE9iamVjdHNNZW1iZXJzaGlwUmVxdWVzdBoxLmF4eG9u",
            "c29mdC5ibC5ncm91cHMuU2V0T2JqZWN0c01lbWJlcnNoaXBSZXNwb25zZSIg",
            "gtPkkwIaIhUvdjEvZ3JvdXBzL21lbWJlcnNoaXA6ASpCI1ohYml0YnVja2V0",
            "Lm9yZy9BeHhvbnNvZnQvYmwvZ3JvdXBzYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves imported types such as Empty through the
      // two dependency descriptors. It then binds each generated type to its descriptor entry. The
      // info lists the one enum, no extensions, and nine message types. The message types are
      // matched by position against the messages in the bytes, so the list order must follow the
      // message order there. In each entry, the property names pair by index with the message's
      // fields. For example, Group's five names cover its fields 1 to 5, with Groups as field 5.
      // The four nulls mean no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Api.AnnotationsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Groups.EViewMode), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.Group), global::Norvivio.Bl.Groups.Group.Parser, new[]{ "GroupId", "Name", "Description", "Parent", "Groups" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.Membership), global::Norvivio.Bl.Groups.Membership.Parser, new[]{ "GroupId", "Object" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest), global::Norvivio.Bl.Groups.SetObjectsMembershipRequest.Parser, new[]{ "AddedObjects", "RemovedObjects" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.SetObjectsMembershipResponse), global::Norvivio.Bl.Groups.SetObjectsMembershipResponse.Parser, new[]{ "FailedAddedObjects", "FailedRemovedObjects" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.ChangeGroupsRequest), global::Norvivio.Bl.Groups.ChangeGroupsRequest.Parser, new[]{ "RemovedGroups", "ChangedGroupsInfo", "AddedGroups" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.ListGroupsRequest), global::Norvivio.Bl.Groups.ListGroupsRequest.Parser, new[]{ "View" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.ListGroupsResponse), global::Norvivio.Bl.Groups.ListGroupsResponse.Parser, new[]{ "Groups" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.BatchGetGroupsRequest), global::Norvivio.Bl.Groups.BatchGetGroupsRequest.Parser, new[]{ "GroupIds", "WithSubGroups" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Groups.BatchGetGroupsResponse), global::Norvivio.Bl.Groups.BatchGetGroupsResponse.Parser, new[]{ "Groups", "NotFoundGroups" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
