#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Acfa {

  /// <summary>Holder for reflection information generated from norvivio/bl/acfa/AcfaService.proto</summary>
  public static class AcfaServiceReflection {
    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/acfa/AcfaService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field assigned by the static constructor, which the runtime runs before the
      // first access to this property. Callers therefore never see it unset. If the constructor
      // threw, every later access to the class raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, by the static constructor, and never reassigned, so all readers share
    /// one FileDescriptor instance for the lifetime of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs a static constructor at most once per application domain and blocks other
    /// threads until it finishes, so concurrent first reads of Descriptor cannot build the
    /// descriptor twice. Any exception here, such as malformed base64 or a property name that does
    /// not match its class, surfaces as TypeInitializationException and leaves the class unusable.
    /// </summary>
    static AcfaServiceReflection() {
      // The pieces mean nothing on their own; only the text produced by string.Concat is decoded.
      // Convert.FromBase64String throws FormatException if the joined text is not valid base64, so
      // editing, reordering or dropping a piece breaks type initialization. The resulting bytes
      // are the serialized file descriptor that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNheHhvbnNvZnQvYmwvYWNmYS9BY2ZhU2VydmljZS5wcm90bxIRYXh4b25z",
            "b2Z0LmJsLmFjZmEaHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90byK2",
            "AgoPUmFuZ2VDb25zdHJhaW50EhEKB21pbl9pbnQYASABKAVIABIUCgptaW5f",
            "ZG91YmxlGAIgASgBSAASEwoJbWluX2ludDY0GAMgASgDSAASFAoKbWluX3Vp",
            "bnQ2NBgEIAEoBEgAEhEKB21heF9pbnQYCiABKAVIARIUCgptYXhfZG91Ymxl",
            "GAsgASgBSAESEwoJbWF4X2ludDY0GAwgASgDSAESFAoKbWF4X3VpbnQ2NBgN",
            "IAEoBEgBEhUKC2RlZmF1bHRfaW50GBQgASgFSAISGAoOZGVmYXVsdF9kb3Vi",
            "bGUYFSABKAFIAhIXCg1kZWZhdWx0X2ludDY0GBYgASgDSAISGAoOZGVmYXVs",
            "dF91aW50NjQYFyABKARIAkIFCgNtaW5CBQoDbWF4QgkKB2RlZmF1bHQiVAoX",
            "UHJvcGVydHlEZXNjcmlwdG9yR3JvdXASOQoKcHJvcGVydGllcxgBIAMoCzIl",
            "LmF4eG9uc29mdC5ibC5hY2ZhLlByb3BlcnR5RGVzY3JpcHRvciL9AgoaRW51",
            "bWVyYXRpb25Db25zdHJhaW50c0l0ZW0SDAoEbmFtZRgBIAEoCRIWCgx2YWx1",
            "ZV9zdHJpbmcYFCABKAlIABIVCgt2YWx1ZV9pbnQzMhgVIAEoBUgAEhYKDHZh",
            "bHVlX2RvdWJsZRgWIAEoAUgAEhQKCnZhbHVlX2Jvb2wYFyABKAhIABIVCgt2",
            "YWx1ZV9pbnQ2NBgYIAEoA0gAEhYKDHZhbHVlX3VpbnQ2NBgZIAEoBEgAEkoK",
            "FHZhbHVlX3Byb3BlcnR5X2dyb3VwGBogASgLMiouYXh4b25zb2Z0LmJsLmFj",
            "ZmEuUHJvcGVydHlEZXNjcmlwdG9yR3JvdXBIABI1CgZ0cmFpdHMYAiADKAsy",
            "JS5heHhvbnNvZnQuYmwuYWNmYS5Qcm9wZXJ0eURlc2NyaXB0b3ISOQoKcHJv",
            "cGVydGllcxgyIAMoCzIlLmF4eG9uc29mdC5ibC5hY2ZhLlByb3BlcnR5RGVz",
            "Y3JpcHRvckIHCgV2YWx1ZSLFAgoWRW51bWVyYXRpb25Db25zdHJhaW50cxI8",
            "CgVpdGVtcxgBIAMoCzItLmF4eG9uc29mdC5ibC5hY2ZhLkVudW1lcmF0aW9u",
            "Q29uc3RyYWludHNJdGVtEhgKDmRlZmF1bHRfc3RyaW5nGBQgASgJSAASFwoN",
            "ZGVmYXVsdF9pbnQzMhgVIAEoBUgAEhgKDmRlZmF1bHRfZG91YmxlGBYgASgB",
            "SAASFgoMZGVmYXVsdF9ib29sGBcgASgISAASFwoNZGVmYXVsdF9pbnQ2NBgY",
            "IAEoA0gAEhgKDmRlZmF1bHRfdWludDY0GBkgASgESAASSgoUdmFsdWVfcHJv",
            "cGVydHlfZ3JvdXAYGiABKAsyKi5heHhvbnNvZnQuYmwuYWNmYS5Qcm9wZXJ0",
            "eURlc2NyaXB0b3JHcm91cEgAQgkKB2RlZmF1bHQiugQKElByb3BlcnR5RGVz",
            "Y3JpcHRvchIKCgJpZBgBIAEoCRIMCgRuYW1lGAIgASgJEhMKC2Rlc2NyaXB0",
            "aW9uGAUgASgJEhAKCGNhdGVnb3J5GAggASgJEgwKBHR5cGUYAyABKAkSEAoI",
            "cmVhZG9ubHkYBCABKAgSEAoIaW50ZXJuYWwYBiABKAgSMwoNZGlzcGxheV92",
            "YWx1ZRgHIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIWCgx2",
            "YWx1ZV9zdHJpbmcYFCABKAlIABIVCgt2YWx1ZV9pbnQzMhgVIAEoBUgAEhYK",
            "DHZhbHVlX2RvdWJsZRgWIAEoAUgAEhQKCnZhbHVlX2Jvb2wYFyABKAhIABIV",
            "Cgt2YWx1ZV9pbnQ2NBgcIAEoA0gAEhYKDHZhbHVlX3VpbnQ2NBgdIAEoBEgA",
            "EkYKEHZhbHVlX3Byb3BlcnRpZXMYMSABKAsyKi5heHhvbnNvZnQuYmwuYWNm",
            "YS5Qcm9wZXJ0eURlc2NyaXB0b3JHcm91cEgAEj4KEHJhbmdlX2NvbnN0cmFp",
            "bnQYMiABKAsyIi5heHhvbnNvZnQuYmwuYWNmYS5SYW5nZUNvbnN0cmFpbnRI",
            "ARJECg9lbnVtX2NvbnN0cmFpbnQYMyABKAsyKS5heHhvbnNvZnQuYmwuYWNm",
            "YS5FbnVtZXJhdGlvbkNvbnN0cmFpbnRzSAFCBwoFdmFsdWVCDQoLY29uc3Ry",
            "YWludHNKBAgYEBxKBAgeECgihAEKF0xpc3RVbml0c0FjdGlvbnNSZXF1ZXN0",
            "Ej4KBWl0ZW1zGAEgAygLMi8uYXh4b25zb2Z0LmJsLmFjZmEuTGlzdFVuaXRz",
            "QWN0aW9uc1JlcXVlc3QuVW5pdBIUCgxwb3J0aW9uX3NpemUYAiABKAUaEwoE",
            "VW5pdBILCgN1aWQYASABKAkijwEKBkFjdGlvbhIKCgJpZBgBIAEoCRIMCgRu",
            "YW1lGAIgASgJEjQKBWlucHV0GAMgAygLMiUuYXh4b25zb2Z0LmJsLmFjZmEu",
            "UHJvcGVydHlEZXNjcmlwdG9yEjUKBm91dHB1dBgEIAMoCzIlLmF4eG9uc29m",
            "dC5ibC5hY2ZhLlByb3BlcnR5RGVzY3JpcHRvciK7AQoYTGlzdFVuaXRzQWN0",
            "aW9uc1Jlc3BvbnNlEkUKBWl0ZW1zGAEgAygLMjYuYXh4b25zb2Z0LmJsLmFj",
            "ZmEuTGlzdFVuaXRzQWN0aW9uc1Jlc3BvbnNlLlVuaXRBY3Rpb24SEQoJbW9y",
            "ZV9kYXRhGAIgASgIGkUKClVuaXRBY3Rpb24SCwoDdWlkGAEgASgJEioKB2Fj",
            "dGlvbnMYAiADKAsyGS5heHhvbnNvZnQuYmwuYWNmYS5BY3Rpb24ikgEKHkxp",
            "c3RVbml0c1Zpc3VhbGl6YXRpb25zUmVxdWVzdBJFCgVpdGVtcxgBIAMoCzI2",
            "LmF4eG9uc29mdC5ibC5hY2ZhLkxpc3RVbml0c1Zpc3VhbGl6YXRpb25zUmVx",
            "dWVzdC5Vbml0EhQKDHBvcnRpb25fc2l6ZRgCIAEoBRoTCgRVbml0EgsKA3Vp",
            "ZBgBIAEoCSIhCgRJY29uEgoKAmlkGAEgASgJEg0KBWltYWdlGAIgASgJIjMK",
            "CUljb25Hcm91cBImCgVpdGVtcxgBIAMoCzIXLmF4eG9uc29mdC5ibC5hY2Zh",
            "Lkljb24iQQoETGluZRIKCgJpZBgBIAEoCRINCgVjb2xvchgCIAEoCRINCgV3",
            "aWR0aBgDIAEoCRIPCgdwYXR0ZXJuGAQgASgJIjMKCUxpbmVHcm91cBImCgVp",
            "dGVtcxgBIAMoCzIXLmF4eG9uc29mdC5ibC5hY2ZhLkxpbmUiMgoEQXJlYRIK",
            "CgJpZBgBIAEoCRINCgVjb2xvchgCIAEoCRIPCgdwYXR0ZXJuGAMgASgJIjMK",
            "CUFyZWFHcm91cBImCgVpdGVtcxgBIAMoCzIXLmF4eG9uc29mdC5ibC5hY2Zh",
            "LkFyZWEiEgoEVGV4dBIKCgJpZBgBIAEoCSIaCglUZXh0R3JvdXASDQoFaXRl",
            "bXMYASADKAki7gEKDVZpc3VhbGl6YXRpb24SCgoCaWQYASABKAkSDAoEbmFt",
            "ZRgCIAEoCRItCgVpY29ucxgKIAEoCzIcLmF4eG9uc29mdC5ibC5hY2ZhLklj",
            "b25Hcm91cEgAEi0KBWxpbmVzGAsgASgLMhwuYXh4b25zb2Z0LmJsLmFjZmEu",
            "TGluZUdyb3VwSAASLQoFYXJlYXMYDCABKAsyHC5heHhvbnNvZnQuYmwuYWNm",
            "YS5BcmVhR3JvdXBIABItCgV0ZXh0cxgNIAEoCzIcLmF4eG9uc29mdC5ibC5h",
            "Y2ZhLlRleHRHcm91cEgAQgcKBXZhbHVlIucBCh9MaXN0VW5pdHNWaXN1YWxp",
            "emF0aW9uc1Jlc3BvbnNlElQKBWl0ZW1zGAEgAygLMkUuYXh4b25zb2Z0LmJs",
            "LmFjZmEuTGlzdFVuaXRzVmlzdWFsaXphdGlvbnNSZXNwb25zZS5Vbml0Vmlz",
            "dWFsaXphdGlvbnMSEQoJbW9yZV9kYXRhGAIgASgIGlsKElVuaXRWaXN1YWxp",
            "emF0aW9ucxILCgN1aWQYASABKAkSOAoOdmlzdWFsaXphdGlvbnMYAiADKAsy",
            "IC5heHhvbnNvZnQuYmwuYWNmYS5WaXN1YWxpemF0aW9uIoIBChZMaXN0VW5p",
            "dHNFdmVudHNSZXF1ZXN0Ej0KBWl0ZW1zGAEgAygLMi4uYXh4b25zb2Z0LmJs",
            "LmFjZmEuTGlzdFVuaXRzRXZlbnRzUmVxdWVzdC5Vbml0EhQKDHBvcnRpb25f",
            "c2l6ZRgCIAEoBRoTCgRVbml0EgsKA3VpZBgBIAEoCSJYCgVFdmVudBIKCgJp",
            "ZBgBIAEoCRIMCgRuYW1lGAIgASgJEjUKBnBhcmFtcxgEIAMoCzIlLmF4eG9u",
            "c29mdC5ibC5hY2ZhLlByb3BlcnR5RGVzY3JpcHRvciK3AQoXTGlzdFVuaXRz",
            "RXZlbnRzUmVzcG9uc2USRAoFaXRlbXMYASADKAsyNS5heHhvbnNvZnQuYmwu",
            "YWNmYS5MaXN0VW5pdHNFdmVudHNSZXNwb25zZS5Vbml0RXZlbnRzEhEKCW1v",
            "cmVfZGF0YRgCIAEoCBpDCgpVbml0RXZlbnRzEgsKA3VpZBgBIAEoCRIoCgZl",
            "dmVudHMYAiADKAsyGC5heHhvbnNvZnQuYmwuYWNmYS5FdmVudCLyAQoWTGlz",
            "dFVuaXRzU3RhdGVzUmVxdWVzdBI9CgVpdGVtcxgBIAMoCzIuLmF4eG9uc29m",
            "dC5ibC5hY2ZhLkxpc3RVbml0c1N0YXRlc1JlcXVlc3QuVW5pdBIUCgxwb3J0",
            "aW9uX3NpemUYAiABKAUaWAoEVW5pdBILCgN1aWQYASABKAkSQwoEbW9kZRgC",
            "IAEoDjI1LmF4eG9uc29mdC5ibC5hY2ZhLkxpc3RVbml0c1N0YXRlc1JlcXVl",
            "c3QuRVN0YXRlc01vZGUiKQoLRVN0YXRlc01vZGUSCgoGU01fQUxMEAASDgoK",
            "U01fQ1VSUkVOVBABIp8BCgVTdGF0ZRIKCgJpZBgBIAEoCRIMCgRuYW1lGAIg",
            "ASgJEjEKBHR5cGUYAyABKA4yIy5heHhvbnNvZnQuYmwuYWNmYS5TdGF0ZS5F",
            "U3RhdGVUeXBlIkkKCkVTdGF0ZVR5cGUSDQoJU1RfTk9STUFMEAASDgoKU1Rf",
            "V0FSTklORxABEgwKCFNUX0FMQVJNEAISDgoKU1RfRkFJTFVSRRADIrcBChdM",
            "aXN0VW5pdHNTdGF0ZXNSZXNwb25zZRJECgVpdGVtcxgBIAMoCzI1LmF4eG9u",
            "c29mdC5ibC5hY2ZhLkxpc3RVbml0c1N0YXRlc1Jlc3BvbnNlLlVuaXRTdGF0",
            "ZXMSEQoJbW9yZV9kYXRhGAIgASgIGkMKClVuaXRTdGF0ZXMSCwoDdWlkGAEg",
            "ASgJEigKBnN0YXRlcxgCIAMoCzIYLmF4eG9uc29mdC5ibC5hY2ZhLlN0YXRl",
            "ImoKFFBlcmZvcm1BY3Rpb25SZXF1ZXN0EgsKA3VpZBgBIAEoCRIKCgJpZBgC",
            "IAEoCRI5Cgpwcm9wZXJ0aWVzGAMgAygLMiUuYXh4b25zb2Z0LmJsLmFjZmEu",
            "UHJvcGVydHlEZXNjcmlwdG9yImkKFVBlcmZvcm1BY3Rpb25SZXNwb25zZRIV",
            "Cg1lcnJvcl9tZXNzYWdlGAEgASgJEjkKCnByb3BlcnRpZXMYAiADKAsyJS5h",
            "eHhvbnNvZnQuYmwuYWNmYS5Qcm9wZXJ0eURlc2NyaXB0b3IiMwoTRG93bmxv",
            "YWREYXRhUmVxdWVzdBILCgN1aWQYASABKAkSDwoHZGF0YV9pZBgCIAMoCSI1",
            "ChREb3dubG9hZERhdGFSZXNwb25zZRIMCgRkYXRhGAEgASgMEg8KB2RhdGFf",
            "aWQYAiABKAkyoAUKC0FjZmFTZXJ2aWNlEm0KEExpc3RVbml0c0FjdGlvbnMS",
            "Ki5heHhvbnNvZnQuYmwuYWNmYS5MaXN0VW5pdHNBY3Rpb25zUmVxdWVzdBor",
            "LmF4eG9uc29mdC5ibC5hY2ZhLkxpc3RVbml0c0FjdGlvbnNSZXNwb25zZTAB",
            "EoIBChdMaXN0VW5pdHNWaXN1YWxpemF0aW9ucxIxLmF4eG9uc29mdC5ibC5h",
            "Y2ZhLkxpc3RVbml0c1Zpc3VhbGl6YXRpb25zUmVxdWVzdBoyLmF4eG9uc29m",
            "dC5ibC5hY2ZhLkxpc3RVbml0c1Zpc3VhbGl6YXRpb25zUmVzcG9uc2UwARJq",
            "Cg9MaXN0VW5pdHNFdmVudHMSKS5heHhvbnNvZnQuYmwuYWNmYS5MaXN0VW5p",
            "dHNFdmVudHNSZXF1ZXN0GiouYXh4b25zb2Z0LmJsLmFjZmEuTGlzdFVuaXRz",
            "RXZlbnRzUmVzcG9uc2UwARJqCg9MaXN0VW5pdHNTdGF0ZXMSKS5heHhvbnNv",
            "ZnQuYmwuYWNmYS5MaXN0VW5pdHNTdGF0ZXNSZXF1ZXN0GiouYXh4b25zb2Z0",
            "LmJsLmFjZmEuTGlzdFVuaXRzU3RhdGVzUmVzcG9uc2UwARJiCg1QZXJmb3Jt",
            "QWN0aW9uEicuYXh4b25zb2Z0LmJsLmFjZmEuUGVyZm9ybUFjdGlvblJlcXVl",
            "c3QaKC5heHhvbnNvZnQuYmwuYWNmYS5QZXJmb3JtQWN0aW9uUmVzcG9uc2US",
            "YQoMRG93bmxvYWREYXRhEiYuYXh4b25zb2Z0LmJsLmFjZmEuRG93bmxvYWRE",
            "YXRhUmVxdWVzdBonLmF4eG9uc29mdC5ibC5hY2ZhLkRvd25sb2FkRGF0YVJl",
            "c3BvbnNlMAFCIVofYml0YnVja2V0Lm9yZy9BeHhvbnNvZnQvYmwvYWNmYWIG",
            "cHJvdG8z"));
      // The dependency array must supply, in order, the descriptors of the files the serialized
      // descriptor imports; here that is the wrappers descriptor alone. Each message entry takes
      // arguments in this order: CLR type, static parser, field property names, oneof names,
      // nested enum types, nested message entries. Entries are paired with message definitions by
      // position, so their order must follow the descriptor bytes. Accessors are built from the
      // listed names, so each must match a public property on its class. For example,
      // RangeConstraint lists twelve properties and the oneofs Min, Max and Default.
      // ListUnitsStatesRequest adds the enum EStatesMode and a nested Unit entry with Uid and
      // Mode.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.RangeConstraint), global::Norvivio.Bl.Acfa.RangeConstraint.Parser, new[]{ "MinInt", "MinDouble", "MinInt64", "MinUint64", "MaxInt", "MaxDouble", "MaxInt64", "MaxUint64", "DefaultInt", "DefaultDouble", "DefaultInt64", "DefaultUint64" }, new[]{ "Min", "Max", "Default" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.PropertyDescriptorGroup), global::Norvivio.Bl.Acfa.PropertyDescriptorGroup.Parser, new[]{ "Properties" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.EnumerationConstraintsItem), global::Norvivio.Bl.Acfa.EnumerationConstraintsItem.Parser, new[]{ "Name", "ValueString", "ValueInt32", "ValueDouble", "ValueBool", "ValueInt64", "ValueUint64", "ValuePropertyGroup", "Traits", "Properties" }, new[]{ "Value" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.EnumerationConstraints), global::Norvivio.Bl.Acfa.EnumerationConstraints.Parser, new[]{ "Items", "DefaultString", "DefaultInt32", "DefaultDouble", "DefaultBool", "DefaultInt64", "DefaultUint64", "ValuePropertyGroup" }, new[]{ "Default" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.PropertyDescriptor), global::Norvivio.Bl.Acfa.PropertyDescriptor.Parser, new[]{ "Id", "Name", "Description", "Category", "Type", "Readonly", "Internal", "DisplayValue", "ValueString", "ValueInt32", "ValueDouble", "ValueBool", "ValueInt64", "ValueUint64", "ValueProperties", "RangeConstraint", "EnumConstraint" }, new[]{ "Value", "Constraints" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsActionsRequest), global::Norvivio.Bl.Acfa.ListUnitsActionsRequest.Parser, new[]{ "Items", "PortionSize" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsActionsRequest.Types.Unit), global::Norvivio.Bl.Acfa.ListUnitsActionsRequest.Types.Unit.Parser, new[]{ "Uid" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.Action), global::Norvivio.Bl.Acfa.Action.Parser, new[]{ "Id", "Name", "Input", "Output" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsActionsResponse), global::Norvivio.Bl.Acfa.ListUnitsActionsResponse.Parser, new[]{ "Items", "MoreData" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsActionsResponse.Types.UnitAction), global::Norvivio.Bl.Acfa.ListUnitsActionsResponse.Types.UnitAction.Parser, new[]{ "Uid", "Actions" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest), global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest.Parser, new[]{ "Items", "PortionSize" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest.Types.Unit), global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest.Types.Unit.Parser, new[]{ "Uid" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.Icon), global::Norvivio.Bl.Acfa.Icon.Parser, new[]{ "Id", "Image" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.IconGroup), global::Norvivio.Bl.Acfa.IconGroup.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.Line), global::Norvivio.Bl.Acfa.Line.Parser, new[]{ "Id", "Color", "Width", "Pattern" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.LineGroup), global::Norvivio.Bl.Acfa.LineGroup.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.Area), global::Norvivio.Bl.Acfa.Area.Parser, new[]{ "Id", "Color", "Pattern" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.AreaGroup), global::Norvivio.Bl.Acfa.AreaGroup.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.Text), global::Norvivio.Bl.Acfa.Text.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.TextGroup), global::Norvivio.Bl.Acfa.TextGroup.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.Visualization), global::Norvivio.Bl.Acfa.Visualization.Parser, new[]{ "Id", "Name", "Icons", "Lines", "Areas", "Texts" }, new[]{ "Value" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse), global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse.Parser, new[]{ "Items", "MoreData" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse.Types.UnitVisualizations), global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse.Types.UnitVisualizations.Parser, new[]{ "Uid", "Visualizations" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsEventsRequest), global::Norvivio.Bl.Acfa.ListUnitsEventsRequest.Parser, new[]{ "Items", "PortionSize" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsEventsRequest.Types.Unit), global::Norvivio.Bl.Acfa.ListUnitsEventsRequest.Types.Unit.Parser, new[]{ "Uid" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.Event), global::Norvivio.Bl.Acfa.Event.Parser, new[]{ "Id", "Name", "Params" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsEventsResponse), global::Norvivio.Bl.Acfa.ListUnitsEventsResponse.Parser, new[]{ "Items", "MoreData" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsEventsResponse.Types.UnitEvents), global::Norvivio.Bl.Acfa.ListUnitsEventsResponse.Types.UnitEvents.Parser, new[]{ "Uid", "Events" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsStatesRequest), global::Norvivio.Bl.Acfa.ListUnitsStatesRequest.Parser, new[]{ "Items", "PortionSize" }, null, new[]{ typeof(global::Norvivio.Bl.Acfa.ListUnitsStatesRequest.Types.EStatesMode) }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsStatesRequest.Types.Unit), global::Norvivio.Bl.Acfa.ListUnitsStatesRequest.Types.Unit.Parser, new[]{ "Uid", "Mode" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.State), global::Norvivio.Bl.Acfa.State.Parser, new[]{ "Id", "Name", "Type" }, null, new[]{ typeof(global::Norvivio.Bl.Acfa.State.Types.EStateType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsStatesResponse), global::Norvivio.Bl.Acfa.ListUnitsStatesResponse.Parser, new[]{ "Items", "MoreData" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.ListUnitsStatesResponse.Types.UnitStates), global::Norvivio.Bl.Acfa.ListUnitsStatesResponse.Types.UnitStates.Parser, new[]{ "Uid", "States" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.PerformActionRequest), global::Norvivio.Bl.Acfa.PerformActionRequest.Parser, new[]{ "Uid", "Id", "Properties" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.PerformActionResponse), global::Norvivio.Bl.Acfa.PerformActionResponse.Parser, new[]{ "ErrorMessage", "Properties" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.DownloadDataRequest), global::Norvivio.Bl.Acfa.DownloadDataRequest.Parser, new[]{ "Uid", "DataId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Acfa.DownloadDataResponse), global::Norvivio.Bl.Acfa.DownloadDataResponse.Parser, new[]{ "Data", "DataId" }, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
