#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Domain {

  /// <summary>Holder for reflection information generated from norvivio/bl/domain/Domain.proto</summary>
  public static class DomainReflection {
    #region Descriptor

    /// <summary>
    /// The class's only shared state. The static constructor assigns it once, and after that it is
    /// only read, through Descriptor. No other member writes it, so once type initialization
    /// succeeds it holds the same FileDescriptor instance for as long as the type stays loaded.
    /// Every caller of Descriptor therefore shares one object. Code that compares descriptors by
    /// reference can rely on that, provided it goes through this property.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Gives the file-level metadata built below. Its message descriptors follow the same order as
    /// the GeneratedClrTypeInfo array in the static constructor, because FromGeneratedCode matches
    /// them by position. Index 0 is VideoSteamingDetails, index 13 is Camera and index 29 is
    /// ListArchivesResponse, for thirty messages in all. The single enum entry corresponds to
    /// EViewMode.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this getter runs the static constructor before the field is returned, so
      // callers never see the field unassigned. If construction threw, for example on malformed
      // Base64 or mismatched dependencies, the runtime records the failure. Every later access to
      // DomainReflection then raises TypeInitializationException instead of returning null or
      // retrying.
      get { return descriptor; }
    }
    /// <summary>
    /// Because this static constructor is written out explicitly, the type is not marked
    /// beforefieldinit. It therefore runs exactly at first access, not at some earlier point the
    /// runtime chooses. The runtime runs it at most once, under its type-initialization lock, so
    /// threads that read Descriptor at the same time all wait for one build and receive the same
    /// instance. The order of steps matters: the bytes are decoded first. Building the dependency
    /// array then reads the two imported Descriptor properties, which runs their own initialization
    /// before this file's descriptor is cross-linked to them.
    /// </summary>
    static DomainReflection() {
      // The serialized descriptor is stored as Base64 chunks. string.Concat joins them in order,
      // and Convert.FromBase64String turns the joined text back into the raw bytes passed to
      // FromGeneratedCode. The chunks only make sense together. Dropping, reordering or editing
      // one changes the decoded bytes. Malformed Base64 makes FromBase64String throw
      // FormatException inside the static constructor, and that failure then shows up as
      // TypeInitializationException on every use of DomainReflection. The decoded content also has
      // to agree with the CLR type list passed below, entry for entry.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBheHhvbnNvZnQvYmwvZG9tYWluL0RvbWFpbi5wcm90bxITYXh4b25zb2Z0",
            "LmJsLmRvbWFpbhocZ29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90bxomYXh4",
            "b25zb2Z0L2JsL3B0ei9UZWxlbWV0cnlIZWxwZXIucHJvdG8iVwoUVmlkZW9T",
            "dGVhbWluZ0RldGFpbHMSDQoFd2lkdGgYASABKA0SDgoGaGVpZ2h0GAIgASgN",
            "Eg0KBWNvZGVjGAMgASgJEhEKCWZyYW1lcmF0ZRgEIAEoBSLaAQoOVmlkZW9T",
            "dHJlYW1pbmcSGgoSc3RyZWFtX2FjZXNzX3BvaW50GAEgASgJEhsKE2RlY29k",
            "ZXJfYWNlc3NfcG9pbnQYAiABKAkSDwoHZW5hYmxlZBgDIAEoCBIUCgxkaXNw",
            "bGF5X25hbWUYBCABKAkSEgoKZGlzcGxheV9pZBgFIAEoCRI+CgtzdHJlYW1f",
            "aW5mbxgQIAEoCzIpLmF4eG9uc29mdC5ibC5kb21haW4uVmlkZW9TdGVhbWlu",
            "Z0RldGFpbHMSFAoMaXNfYWN0aXZhdGVkGBkgASgIIlAKDkF1ZGlvU3RyZWFt",
            "aW5nEhQKDGFjY2Vzc19wb2ludBgBIAEoCRIUCgxkaXNwbGF5X25hbWUYAiAB",
            "KAkSEgoKZGlzcGxheV9pZBgDIAEoCSLXAgoVVGVsZW1ldHJ5Q2FwYWJpbGl0",
            "aWVzEjYKDm1vdmVfc3VwcG9ydGVkGAEgASgLMh4uYXh4b25zb2Z0LmJsLnB0",
            "ei5DYXBhYmlsaXRpZXMSNwoPZm9jdXNfc3VwcG9ydGVkGAIgASgLMh4uYXh4",
            "b25zb2Z0LmJsLnB0ei5DYXBhYmlsaXRpZXMSNgoOem9vbV9zdXBwb3J0ZWQY",
            "AyABKAsyHi5heHhvbnNvZnQuYmwucHR6LkNhcGFiaWxpdGllcxI2Cg5pcmlz",
            "X3N1cHBvcnRlZBgEIAEoCzIeLmF4eG9uc29mdC5ibC5wdHouQ2FwYWJpbGl0",
            "aWVzEh4KFmlzX2FyZWFfem9vbV9zdXBwb3J0ZWQYBSABKAgSHwoXaXNfcG9p",
            "bnRfbW92ZV9zdXBwb3J0ZWQYBiABKAgSHAoUbWF4aW11bV9wcmVzZXRfY291",
            "bnQYByABKAUiowEKCVRlbGVtZXRyeRIUCgxhY2Nlc3NfcG9pbnQYASABKAkS",
            "FAoMZGlzcGxheV9uYW1lGAIgASgJEhIKCmRpc3BsYXlfaWQYAyABKAkSQAoM",
            "Y2FwYWJpbGl0aWVzGBAgASgLMiouYXh4b25zb2Z0LmJsLmRvbWFpbi5UZWxl",
            "bWV0cnlDYXBhYmlsaXRpZXMSFAoMaXNfYWN0aXZhdGVkGBkgASgIIn8KDVN0",
            "b3JhZ2VTb3VyY2USFAoMYWNjZXNzX3BvaW50GAEgASgJEg8KB3N0b3JhZ2UY",
            "AiABKAkSDwoHYmluZGluZxgDIAEoCRIUCgxtZWRpYV9zb3VyY2UYBCABKAkS",
            "DgoGb3JpZ2luGAUgASgJEhAKCG1pbWV0eXBlGAYgASgJIsABCg5BcmNoaXZl",
            "QmluZGluZxIMCgRuYW1lGAEgASgJEg8KB3N0b3JhZ2UYAiABKAkSKwoGY2Ft",
            "ZXJhGAMgASgLMhsuYXh4b25zb2Z0LmJsLmRvbWFpbi5DYW1lcmESLQoHYXJj",
            "aGl2ZRgEIAEoCzIcLmF4eG9uc29mdC5ibC5kb21haW4uQXJjaGl2ZRIzCgdz",
            "b3VyY2VzGBAgAygLMiIuYXh4b25zb2Z0LmJsLmRvbWFpbi5TdG9yYWdlU291",
            "cmNlIpUBCgdBcmNoaXZlEhQKDGFjY2Vzc19wb2ludBgBIAEoCRIUCgxkaXNw",
            "bGF5X25hbWUYAiABKAkSEgoKZGlzcGxheV9pZBgDIAEoCRITCgtpc19lbWJl",
            "ZGRlZBgEIAEoCBI1CghiaW5kaW5ncxgQIAMoCzIjLmF4eG9uc29mdC5ibC5k",
            "b21haW4uQXJjaGl2ZUJpbmRpbmciRQoDUmF5EhQKDGFjY2Vzc19wb2ludBgB",
            "IAEoCRIUCgxkaXNwbGF5X25hbWUYAiABKAkSEgoKZGlzcGxheV9pZBgDIAEo",
            "CSJHCgVSZWxheRIUCgxhY2Nlc3NfcG9pbnQYASABKAkSFAoMZGlzcGxheV9u",
            "YW1lGAIgASgJEhIKCmRpc3BsYXlfaWQYAyABKAkiKAoQU2NlbmVEZXNjcmlw",
            "dGlvbhIUCgxhY2Nlc3NfcG9pbnQYASABKAki6wEKEURldGVjdG9yRXZlbnRJ",
            "bmZvEgoKAmlkGAEgASgJEgwKBG5hbWUYAiABKAkSRAoKZXZlbnRfdHlwZRgD",
            "IAEoDjIwLmF4eG9uc29mdC5ibC5kb21haW4uRGV0ZWN0b3JFdmVudEluZm8u",
            "RXZlbnRUeXBlInYKCUV2ZW50VHlwZRIaChZFVkVOVF9UWVBFX1VOU1BFQ0lG",
            "SUVEEAASGAoUT05FX1BIQVNFX0VWRU5UX1RZUEUQARIYChRUV09fUEhBU0Vf",
            "RVZFTlRfVFlQRRACEhkKFVBFUklPRElDQUxfRVZFTlRfVFlQRRADIt4BCghE",
            "ZXRlY3RvchIUCgxhY2Nlc3NfcG9pbnQYASABKAkSFAoMZGlzcGxheV9uYW1l",
            "GAIgASgJEhIKCmRpc3BsYXlfaWQYAyABKAkSFwoPcGFyZW50X2RldGVjdG9y",
            "GAQgASgJEkEKEnNjZW5lX2Rlc2NyaXB0aW9ucxgQIAMoCzIlLmF4eG9uc29m",
            "dC5ibC5kb21haW4uU2NlbmVEZXNjcmlwdGlvbhI2CgZldmVudHMYESADKAsy",
            "Ji5heHhvbnNvZnQuYmwuZG9tYWluLkRldGVjdG9yRXZlbnRJbmZvIrcECgZD",
            "YW1lcmESFAoMYWNjZXNzX3BvaW50GAEgASgJEhQKDGRpc3BsYXlfbmFtZRgC",
            "IAEoCRISCgpkaXNwbGF5X2lkGAMgASgJEg8KB3ZlcnNpb24YBCABKAkSEgoK",
            "aXBfYWRkcmVzcxgFIAEoCRI6Cg12aWRlb19zdHJlYW1zGBAgAygLMiMuYXh4",
            "b25zb2Z0LmJsLmRvbWFpbi5WaWRlb1N0cmVhbWluZxI4CgttaWNyb3Bob25l",
            "cxgRIAMoCzIjLmF4eG9uc29mdC5ibC5kb21haW4uQXVkaW9TdHJlYW1pbmcS",
            "LAoEcHR6cxgSIAMoCzIeLmF4eG9uc29mdC5ibC5kb21haW4uVGVsZW1ldHJ5",
            "Ej0KEGFyY2hpdmVfYmluZGluZ3MYEyADKAsyIy5heHhvbnNvZnQuYmwuZG9t",
            "YWluLkFyY2hpdmVCaW5kaW5nEiUKA3JheRgUIAMoCzIYLmF4eG9uc29mdC5i",
            "bC5kb21haW4uUmF5EikKBXJlbGF5GBUgAygLMhouYXh4b25zb2Z0LmJsLmRv",
            "bWFpbi5SZWxheRIwCglkZXRlY3RvcnMYFiADKAsyHS5heHhvbnNvZnQuYmwu",
            "ZG9tYWluLkRldGVjdG9yEjgKEW9mZmxpbmVfZGV0ZWN0b3JzGBcgAygLMh0u",
            "YXh4b25zb2Z0LmJsLmRvbWFpbi5EZXRlY3RvchIRCglncm91cF9pZHMYGCAD",
            "KAkSFAoMaXNfYWN0aXZhdGVkGBkgASgIIhMKEUdldFZlcnNpb25SZXF1ZXN0",
            "IiUKEkdldFZlcnNpb25SZXNwb25zZRIPCgdWZXJzaW9uGAEgASgJIhwKGkdl",
            "dEhvc3RQbGF0Zm9ybUluZm9SZXF1ZXN0IigKCU5hbWVWYWx1ZRIMCgROYW1l",
            "GAEgASgJEg0KBVZhbHVlGAIgASgJIssBChtHZXRIb3N0UGxhdGZvcm1JbmZv",
            "UmVzcG9uc2USEQoJT3NTeXNOYW1lGAEgASgJEhEKCU9zUmVsZWFzZRgCIAEo",
            "CRIRCglPc1ZlcnNpb24YAyABKAkSEQoJT3NNYWNoaW5lGAQgASgJEhQKDENv",
            "bXB1dGVyTmFtZRgFIAEoCRISCgpOZ3BWZXJzaW9uGAYgASgJEjYKDkFkZGl0",
            "aW9uYWxJbmZvGBAgAygLMh4uYXh4b25zb2Z0LmJsLmRvbWFpbi5OYW1lVmFs",
            "dWUijAEKEkxpc3RDYW1lcmFzUmVxdWVzdBIOCgZmaWx0ZXIYASABKAkSLAoE",
            "dmlldxgCIAEoDjIeLmF4eG9uc29mdC5ibC5kb21haW4uRVZpZXdNb2RlEhIK",
            "CnBhZ2VfdG9rZW4YAyABKAkSEQoJcGFnZV9zaXplGAQgASgFEhEKCWdyb3Vw",
            "X2lkcxgFIAMoCSJaChNMaXN0Q2FtZXJhc1Jlc3BvbnNlEioKBWl0ZW1zGAEg",
            "AygLMhsuYXh4b25zb2Z0LmJsLmRvbWFpbi5DYW1lcmESFwoPbmV4dF9wYWdl",
            "X3Rva2VuGAIgASgJIjgKD1Jlc291cmNlTG9jYXRvchIUCgxhY2Nlc3NfcG9p",
            "bnQYASABKAkSDwoHdmVyc2lvbhgCIAEoCSJNChZCYXRjaEdldENhbWVyYXNS",
            "ZXF1ZXN0EjMKBWl0ZW1zGAEgAygLMiQuYXh4b25zb2Z0LmJsLmRvbWFpbi5S",
            "ZXNvdXJjZUxvY2F0b3IiVAodR2V0Q2FtZXJhc0J5Q29tcG9uZW50c1JlcXVl",
            "c3QSMwoFaXRlbXMYASADKAsyJC5heHhvbnNvZnQuYmwuZG9tYWluLlJlc291",
            "cmNlTG9jYXRvciKEAQoeR2V0Q2FtZXJhc0J5Q29tcG9uZW50c1Jlc3BvbnNl",
            "EioKBWl0ZW1zGAEgAygLMhsuYXh4b25zb2Z0LmJsLmRvbWFpbi5DYW1lcmES",
            "GQoRbm90X2ZvdW5kX29iamVjdHMYAiADKAkSGwoTdW5yZWFjaGFibGVfb2Jq",
            "ZWN0cxgDIAMoCSJ9ChdCYXRjaEdldENhbWVyYXNSZXNwb25zZRIqCgVpdGVt",
            "cxgBIAMoCzIbLmF4eG9uc29mdC5ibC5kb21haW4uQ2FtZXJhEhkKEW5vdF9m",
            "b3VuZF9vYmplY3RzGAIgAygJEhsKE3VucmVhY2hhYmxlX29iamVjdHMYAyAD",
            "KAkiTgoXQmF0Y2hHZXRBcmNoaXZlc1JlcXVlc3QSMwoFaXRlbXMYASADKAsy",
            "JC5heHhvbnNvZnQuYmwuZG9tYWluLlJlc291cmNlTG9jYXRvciJ/ChhCYXRj",
            "aEdldEFyY2hpdmVzUmVzcG9uc2USKwoFaXRlbXMYASADKAsyHC5heHhvbnNv",
            "ZnQuYmwuZG9tYWluLkFyY2hpdmUSGQoRbm90X2ZvdW5kX29iamVjdHMYAiAD",
            "KAkSGwoTdW5yZWFjaGFibGVfb2JqZWN0cxgDIAMoCSJ6ChNMaXN0QXJjaGl2",
            "ZXNSZXF1ZXN0Eg4KBmZpbHRlchgBIAEoCRIsCgR2aWV3GAIgASgOMh4uYXh4",
            "b25zb2Z0LmJsLmRvbWFpbi5FVmlld01vZGUSEgoKcGFnZV90b2tlbhgDIAEo",
            "CRIRCglwYWdlX3NpemUYBCABKAUiXAoUTGlzdEFyY2hpdmVzUmVzcG9uc2US",
            "KwoFaXRlbXMYASADKAsyHC5heHhvbnNvZnQuYmwuZG9tYWluLkFyY2hpdmUS",
            "FwoPbmV4dF9wYWdlX3Rva2VuGAIgASgJKj8KCUVWaWV3TW9kZRIeChpWSUVX",
            "X01PREVfTk9fQ0hJTERfT0JKRUNUUxAAEhIKDlZJRVdfTU9ERV9GVUxMEAEy",
            "zwcKDURvbWFpblNlcnZpY2USXQoKR2V0VmVyc2lvbhImLmF4eG9uc29mdC5i",
            "bC5kb21haW4uR2V0VmVyc2lvblJlcXVlc3QaJy5heHhvbnNvZnQuYmwuZG9t",
            "YWluLkdldFZlcnNpb25SZXNwb25zZRJ4ChNHZXRIb3N0UGxhdGZvcm1JbmZv",
            "Ei8uYXh4b25zb2Z0LmJsLmRvbWFpbi5HZXRIb3N0UGxhdGZvcm1JbmZvUmVx",
            "dWVzdBowLmF4eG9uc29mdC5ibC5kb21haW4uR2V0SG9zdFBsYXRmb3JtSW5m",
            "b1Jlc3BvbnNlEn4KC0xpc3RDYW1lcmFzEicuYXh4b25zb2Z0LmJsLmRvbWFp",
            "bi5MaXN0Q2FtZXJhc1JlcXVlc3QaKC5heHhvbnNvZnQuYmwuZG9tYWluLkxp",
            "c3RDYW1lcmFzUmVzcG9uc2UiGoLT5JMCFBISL3YxL2RvbWFpbi9jYW1lcmFz",
            "MAESkwEKD0JhdGNoR2V0Q2FtZXJhcxIrLmF4eG9uc29mdC5ibC5kb21haW4u",
            "QmF0Y2hHZXRDYW1lcmFzUmVxdWVzdBosLmF4eG9uc29mdC5ibC5kb21haW4u",
            "QmF0Y2hHZXRDYW1lcmFzUmVzcG9uc2UiI4LT5JMCHRIbL3YxL2RvbWFpbi9j",
            "YW1lcmFzOmJhdGNoR2V0MAESrwEKFkdldENhbWVyYXNCeUNvbXBvbmVudHMS",
            "Mi5heHhvbnNvZnQuYmwuZG9tYWluLkdldENhbWVyYXNCeUNvbXBvbmVudHNS",
            "ZXF1ZXN0GjMuYXh4b25zb2Z0LmJsLmRvbWFpbi5HZXRDYW1lcmFzQnlDb21w",
            "b25lbnRzUmVzcG9uc2UiKoLT5JMCJBIiL3YxL2RvbWFpbi9jYW1lcmFzOmdl",
            "dEJ5Q29tcG9uZW50czABEoIBCgxMaXN0QXJjaGl2ZXMSKC5heHhvbnNvZnQu",
            "YmwuZG9tYWluLkxpc3RBcmNoaXZlc1JlcXVlc3QaKS5heHhvbnNvZnQuYmwu",
            "ZG9tYWluLkxpc3RBcmNoaXZlc1Jlc3BvbnNlIhuC0+STAhUSEy92MS9kb21h",
            "aW4vYXJjaGl2ZXMwARKXAQoQQmF0Y2hHZXRBcmNoaXZlcxIsLmF4eG9uc29m",
            "dC5ibC5kb21haW4uQmF0Y2hHZXRBcmNoaXZlc1JlcXVlc3QaLS5heHhvbnNv",
            "ZnQuYmwuZG9tYWluLkJhdGNoR2V0QXJjaGl2ZXNSZXNwb25zZSIkgtPkkwIe",
            "EhwvdjEvZG9tYWluL2FyY2hpdmVzOmJhdGNoR2V0MAFCI1ohYml0YnVja2V0",
            "Lm9yZy9BeHhvbnNvZnQvYmwvZG9tYWluYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves imports against the two descriptors passed
      // here; their names and order must match the imports recorded in the bytes, or building
      // throws. It then pairs each described message, by position, with one GeneratedClrTypeInfo.
      // Each entry holds the CLR type, its static Parser, property names in field order, oneof
      // names, nested enums and nested types. Null means none, so GetVersionRequest and
      // GetHostPlatformInfoRequest have no fields, no entry declares oneofs, and only
      // DetectorEventInfo declares a nested enum. Adding or reordering a field requires updating
      // its name array.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Norvivio.Bl.Ptz.TelemetryHelperReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Domain.EViewMode), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.VideoSteamingDetails), global::Norvivio.Bl.Domain.VideoSteamingDetails.Parser, new[]{ "Width", "Height", "Codec", "Framerate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.VideoStreaming), global::Norvivio.Bl.Domain.VideoStreaming.Parser, new[]{ "StreamAcessPoint", "DecoderAcessPoint", "Enabled", "DisplayName", "DisplayId", "StreamInfo", "IsActivated" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.AudioStreaming), global::Norvivio.Bl.Domain.AudioStreaming.Parser, new[]{ "AccessPoint", "DisplayName", "DisplayId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.TelemetryCapabilities), global::Norvivio.Bl.Domain.TelemetryCapabilities.Parser, new[]{ "MoveSupported", "FocusSupported", "ZoomSupported", "IrisSupported", "IsAreaZoomSupported", "IsPointMoveSupported", "MaximumPresetCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.Telemetry), global::Norvivio.Bl.Domain.Telemetry.Parser, new[]{ "AccessPoint", "DisplayName", "DisplayId", "Capabilities", "IsActivated" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.StorageSource), global::Norvivio.Bl.Domain.StorageSource.Parser, new[]{ "AccessPoint", "Storage", "Binding", "MediaSource", "Origin", "Mimetype" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.ArchiveBinding), global::Norvivio.Bl.Domain.ArchiveBinding.Parser, new[]{ "Name", "Storage", "Camera", "Archive", "Sources" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.Archive), global::Norvivio.Bl.Domain.Archive.Parser, new[]{ "AccessPoint", "DisplayName", "DisplayId", "IsEmbedded", "Bindings" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.Ray), global::Norvivio.Bl.Domain.Ray.Parser, new[]{ "AccessPoint", "DisplayName", "DisplayId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.Relay), global::Norvivio.Bl.Domain.Relay.Parser, new[]{ "AccessPoint", "DisplayName", "DisplayId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.SceneDescription), global::Norvivio.Bl.Domain.SceneDescription.Parser, new[]{ "AccessPoint" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.DetectorEventInfo), global::Norvivio.Bl.Domain.DetectorEventInfo.Parser, new[]{ "Id", "Name", "EventType" }, null, new[]{ typeof(global::Norvivio.Bl.Domain.DetectorEventInfo.Types.EventType) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.Detector), global::Norvivio.Bl.Domain.Detector.Parser, new[]{ "AccessPoint", "DisplayName", "DisplayId", "ParentDetector", "SceneDescriptions", "Events" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.Camera), global::Norvivio.Bl.Domain.Camera.Parser, new[]{ "AccessPoint", "DisplayName", "DisplayId", "Version", "IpAddress", "VideoStreams", "Microphones", "Ptzs", "ArchiveBindings", "Ray", "Relay", "Detectors", "OfflineDetectors", "GroupIds", "IsActivated" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.GetVersionRequest), global::Norvivio.Bl.Domain.GetVersionRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.GetVersionResponse), global::Norvivio.Bl.Domain.GetVersionResponse.Parser, new[]{ "Version" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest), global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.NameValue), global::Norvivio.Bl.Domain.NameValue.Parser, new[]{ "Name", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse), global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse.Parser, new[]{ "OsSysName", "OsRelease", "OsVersion", "OsMachine", "ComputerName", "NgpVersion", "AdditionalInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.ListCamerasRequest), global::Norvivio.Bl.Domain.ListCamerasRequest.Parser, new[]{ "Filter", "View", "PageToken", "PageSize", "GroupIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.ListCamerasResponse), global::Norvivio.Bl.Domain.ListCamerasResponse.Parser, new[]{ "Items", "NextPageToken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.ResourceLocator), global::Norvivio.Bl.Domain.ResourceLocator.Parser, new[]{ "AccessPoint", "Version" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.BatchGetCamerasRequest), global::Norvivio.Bl.Domain.BatchGetCamerasRequest.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest), global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse), global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse.Parser, new[]{ "Items", "NotFoundObjects", "UnreachableObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.BatchGetCamerasResponse), global::Norvivio.Bl.Domain.BatchGetCamerasResponse.Parser, new[]{ "Items", "NotFoundObjects", "UnreachableObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.BatchGetArchivesRequest), global::Norvivio.Bl.Domain.BatchGetArchivesRequest.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.BatchGetArchivesResponse), global::Norvivio.Bl.Domain.BatchGetArchivesResponse.Parser, new[]{ "Items", "NotFoundObjects", "UnreachableObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.ListArchivesRequest), global::Norvivio.Bl.Domain.ListArchivesRequest.Parser, new[]{ "Filter", "View", "PageToken", "PageSize" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Domain.ListArchivesResponse), global::Norvivio.Bl.Domain.ListArchivesResponse.Parser, new[]{ "Items", "NextPageToken" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
