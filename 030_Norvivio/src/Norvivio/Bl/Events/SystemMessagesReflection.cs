/*
 * Builds and caches the protobuf file descriptor for the event messages and enums in the
 * Norvivio.Bl.Events namespace. The static constructor runs once, before the first use of the
 * class. It decodes the embedded base64 schema bytes, links them to three dependency descriptors
 * and maps two enums and eleven message classes onto the schema's types. Descriptor then returns
 * that single shared instance. The protobuf runtime pairs the listed CLR types with the schema's
 * types by position, so the order of the type lists must follow the order of definitions inside
 * the encoded bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

  /// <summary>Holder for reflection information generated from norvivio/bl/events/SystemMessages.proto</summary>
  public static class SystemMessagesReflection {

    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/events/SystemMessages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has finished before this getter first runs, so the value is
      // non-null. If construction throws, every access to the class fails with a
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only once, in the static constructor. It is shared by every caller and is not
    /// changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per application domain and blocks other threads until it
    /// completes, so concurrent first reads of Descriptor see one fully built instance.
    /// </summary>
    static SystemMessagesReflection() {
      // The chunks are concatenated into a single base64 string before decoding. A malformed chunk
      // makes Convert.FromBase64String throw a FormatException, which fails the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihheHhvbnNvZnQvYmwvZXZlbnRzL1N5c3RlbU1lc3NhZ2VzLnByb3RvEhNh",
            "eHhvbnNvZnQuYmwuZXZlbnRzGhxnb29nbGUvYXBpL2Fubm90YXRpb25zLnBy",
            "b3RvGidheHhvbnNvZnQvYmwvcHJpbWl0aXZlL1ByaW1pdGl2ZXMucHJvdG8a",
            "JmF4eG9uc29mdC9ibC9ldmVudHMvTm90aWZpY2F0aW9uLnByb3RvIrUBCg1F",
            "eHRlcm5hbEZpZWxkEgwKBG5hbWUYASABKAkSEQoJaXNfY29tbW9uGAIgASgI",
            "EjQKBHR5cGUYAyABKA4yJi5heHhvbnNvZnQuYmwuZXZlbnRzLkV4dGVybmFs",
            "RmllbGRUeXBlEhYKDHZhbHVlX3N0cmluZxgUIAEoCUgAEhYKDHZhbHVlX2Rv",
            "dWJsZRgVIAEoAUgAEhQKCnZhbHVlX2Jvb2wYFiABKAhIAEIHCgV2YWx1ZSJS",
            "CgpDb25kaXRpb25zEjEKBWZpZWxkGAEgASgLMiIuYXh4b25zb2Z0LmJsLmV2",
            "ZW50cy5FeHRlcm5hbEZpZWxkEhEKCW9wZXJhdGlvbhgCIAEoAyJBCg9Db25k",
            "aXRpb25zQXJyYXkSLgoFY29uZHMYASADKAsyHy5heHhvbnNvZnQuYmwuZXZl",
            "bnRzLkNvbmRpdGlvbnMidQoMSkVUeXBlRmlsdGVyEjAKBHR5cGUYASABKA4y",
            "Ii5heHhvbnNvZnQuYmwuZXZlbnRzLkpzb25FdmVudFR5cGUSMwoFY29uZHMY",
            "AiADKAsyJC5heHhvbnNvZnQuYmwuZXZlbnRzLkNvbmRpdGlvbnNBcnJheSJO",
            "CgxKRVRleHRGaWx0ZXISMAoEdHlwZRgBIAEoDjIiLmF4eG9uc29mdC5ibC5l",
            "dmVudHMuSnNvbkV2ZW50VHlwZRIMCgR0ZXh0GAIgASgJIlIKCUpFT3JkZXJC",
            "eRIyCgZmaWVsZHMYASADKAsyIi5heHhvbnNvZnQuYmwuZXZlbnRzLkV4dGVy",
            "bmFsRmllbGQSEQoJYXNjZW5kaW5nGAIgASgIIuIBCghKRUZpbHRlchISCgpv",
            "YmplY3RfSURzGAEgAygJEjcKDHR5cGVfZmlsdGVycxgCIAMoCzIhLmF4eG9u",
            "c29mdC5ibC5ldmVudHMuSkVUeXBlRmlsdGVyEjcKDHRleHRfZmlsdGVycxgD",
            "IAMoCzIhLmF4eG9uc29mdC5ibC5ldmVudHMuSkVUZXh0RmlsdGVyEjAKCG9y",
            "ZGVyX2J5GAQgASgLMh4uYXh4b25zb2Z0LmJsLmV2ZW50cy5KRU9yZGVyQnkS",
            "HgoWY29ubmVjdF9maWx0ZXJzX2J5X2FuZBgFIAEoCCJcCg5KRVF1ZXJ5U2Vz",
            "c2lvbhIMCgRtb3JlGAEgASgIEhMKC3BvcnRpb25TaXplGAIgASgDEhAKCHBv",
            "c2l0aW9uGAMgASgDEhUKDXNpemVfZXN0aW1hdGUYBCABKAMiwwEKFEdldEpz",
            "b25FdmVudHNSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRIwCgVyYW5n",
            "ZRgCIAEoCzIhLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuVGltZVJhbmdlEi0K",
            "BmZpbHRlchgDIAEoCzIdLmF4eG9uc29mdC5ibC5ldmVudHMuSkVGaWx0ZXIS",
            "NAoHc2Vzc2lvbhgEIAEoCzIjLmF4eG9uc29mdC5ibC5ldmVudHMuSkVRdWVy",
            "eVNlc3Npb24izwEKFEdldFRleHRFdmVudHNSZXF1ZXN0EhQKDGFjY2Vzc19w",
            "b2ludBgBIAEoCRIwCgVyYW5nZRgCIAEoCzIhLmF4eG9uc29mdC5ibC5wcmlt",
            "aXRpdmUuVGltZVJhbmdlEhIKCm9yaWdpbl9JRHMYAyADKAkSEgoKc2VhcmNo",
            "VGV4dBgEIAEoCRIRCglhc2NlbmRpbmcYBSABKAgSNAoHc2Vzc2lvbhgGIAEo",
            "CzIjLmF4eG9uc29mdC5ibC5ldmVudHMuSkVRdWVyeVNlc3Npb24icgoORXZl",
            "bnRzUmVzcG9uc2USKgoGcmVzdWx0GAEgAygLMhouYXh4b25zb2Z0LmJsLmV2",
            "ZW50cy5FdmVudBI0CgdzZXNzaW9uGAIgASgLMiMuYXh4b25zb2Z0LmJsLmV2",
            "ZW50cy5KRVF1ZXJ5U2Vzc2lvbiq4AgoNSnNvbkV2ZW50VHlwZRINCglKRV9E",
            "ZXZpY2UQABIPCgtKRV9EZXRlY3RvchABEgwKCEpFX01hY3JvEAISEwoPSkVf",
            "U3RhdGVDb250cm9sEAMSEwoPSkVfTm90aWZpY2F0aW9uEAQSCgoGSkVfUHR6",
            "EAUSDAoISkVfQWxlcnQQBhIRCg1KRV9BbGVydFN0YXRlEAcSDgoKSkVfQ29t",
            "bWVudBAIEhoKFkpFX1N0b3JhZ2VWb2x1bWVIZWFsdGgQCRIRCg1KRV9GYWNl",
            "VmVjdG9yEAoSEAoMSkVfVGV4dEV2ZW50EAsSDwoLSkVfSW50ZXJuYWwQDBIW",
            "ChJKRV9Mb29zaW5nVm1kYURhdGEQDRINCglKRV9TeXN0ZW0QDhIZChVKRV9T",
            "dG9yYWdlUmVjb3JkU3RhdGUQDypkChFFeHRlcm5hbEZpZWxkVHlwZRIMCghF",
            "RlRfVGV4dBAAEhEKDUVGVF9UaW1lc3RhbXAQARIPCgtFRlRfTnVtZXJpYxAC",
            "Eg8KC0VGVF9Cb29sZWFuEAMSDAoIRUZUX0d1aWQQBDLdAQoVU3lzdGVtTWVz",
            "c2FnZXNTZXJ2aWNlEmEKDUdldEpzb25FdmVudHMSKS5heHhvbnNvZnQuYmwu",
            "ZXZlbnRzLkdldEpzb25FdmVudHNSZXF1ZXN0GiMuYXh4b25zb2Z0LmJsLmV2",
            "ZW50cy5FdmVudHNSZXNwb25zZTABEmEKDUdldFRleHRFdmVudHMSKS5heHhv",
            "bnNvZnQuYmwuZXZlbnRzLkdldFRleHRFdmVudHNSZXF1ZXN0GiMuYXh4b25z",
            "b2Z0LmJsLmV2ZW50cy5FdmVudHNSZXNwb25zZTABQiNaIWJpdGJ1Y2tldC5v",
            "cmcvQXh4b25zb2Z0L2JsL2V2ZW50c2IGcHJvdG8z"));
      // Reading each dependency's Descriptor triggers that class's own initializer first, so
      // imported types already exist when this schema resolves its references. The first array
      // maps the two enums. Each message entry gives the class, its parser, its property names in
      // field order and its oneof names. Only ExternalField declares one, "Value", so at most one
      // of ValueString, ValueDouble or ValueBool is set at a time. Setting one clears the others.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, global::Norvivio.Bl.Events.NotificationReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Events.JsonEventType), typeof(global::Norvivio.Bl.Events.ExternalFieldType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ExternalField), global::Norvivio.Bl.Events.ExternalField.Parser, new[]{ "Name", "IsCommon", "Type", "ValueString", "ValueDouble", "ValueBool" }, new[]{ "Value" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.Conditions), global::Norvivio.Bl.Events.Conditions.Parser, new[]{ "Field", "Operation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ConditionsArray), global::Norvivio.Bl.Events.ConditionsArray.Parser, new[]{ "Conds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.JETypeFilter), global::Norvivio.Bl.Events.JETypeFilter.Parser, new[]{ "Type", "Conds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.JETextFilter), global::Norvivio.Bl.Events.JETextFilter.Parser, new[]{ "Type", "Text" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.JEOrderBy), global::Norvivio.Bl.Events.JEOrderBy.Parser, new[]{ "Fields", "Ascending" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.JEFilter), global::Norvivio.Bl.Events.JEFilter.Parser, new[]{ "ObjectIDs", "TypeFilters", "TextFilters", "OrderBy", "ConnectFiltersByAnd" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.JEQuerySession), global::Norvivio.Bl.Events.JEQuerySession.Parser, new[]{ "More", "PortionSize", "Position", "SizeEstimate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.GetJsonEventsRequest), global::Norvivio.Bl.Events.GetJsonEventsRequest.Parser, new[]{ "AccessPoint", "Range", "Filter", "Session" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.GetTextEventsRequest), global::Norvivio.Bl.Events.GetTextEventsRequest.Parser, new[]{ "AccessPoint", "Range", "OriginIDs", "SearchText", "Ascending", "Session" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.EventsResponse), global::Norvivio.Bl.Events.EventsResponse.Parser, new[]{ "Result", "Session" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
