#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

/// <summary>
/// Holder for reflection information generated from norvivio/bl/events/EventHistory.proto
/// </summary>
public static class EventHistoryReflection {
  #region Descriptor
  /// <summary>File descriptor for norvivio/bl/events/EventHistory.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // The first read of this property makes the runtime run the static constructor, so callers
    // never see the field before it is assigned. If that constructor throws, the runtime raises a
    // TypeInitializationException on this access and on every later one instead of returning null.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only in the static constructor and never afterwards, so every reader shares the one
  /// FileDescriptor instance built there.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this once per application domain under its type-initialization lock, so
  /// concurrent first readers of Descriptor wait for it instead of racing. The call below reads the
  /// four dependency Descriptor properties, which runs their own static constructors first. That is
  /// how the imported descriptors already exist when this one links to them.
  /// </summary>
  static EventHistoryReflection() {
    // string.Concat joins all the literal chunks into a single base64 text before decoding, so the
    // way the text is split across lines does not change the resulting bytes.
    // Convert.FromBase64String throws FormatException on a bad character or bad padding, and that
    // surfaces as a type-initialization failure of this class. FromGeneratedCode reads the decoded
    // bytes as the serialized descriptor. Changing them without matching changes to the type list
    // below would leave the two out of step.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CiZheHhvbnNvZnQvYmwvZXZlbnRzL0V2ZW50SGlzdG9yeS5wcm90bxITYXh4",
          "b25zb2Z0LmJsLmV2ZW50cxocZ29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90",
          "bxonYXh4b25zb2Z0L2JsL3ByaW1pdGl2ZS9QcmltaXRpdmVzLnByb3RvGiZh",
          "eHhvbnNvZnQvYmwvZXZlbnRzL05vdGlmaWNhdGlvbi5wcm90bxogYXh4b25z",
          "b2Z0L2JsL2V2ZW50cy9FdmVudHMucHJvdG8iQAoTU2VhcmNoQnlGaWVsZEZp",
          "bHRlchIaChJmdWxsX3BhdGhfdG9fZmllbGQYASABKAkSDQoFdmFsdWUYAiAB",
          "KAkisAEKDFNlYXJjaEZpbHRlchItCgR0eXBlGAEgASgOMh8uYXh4b25zb2Z0",
          "LmJsLmV2ZW50cy5FRXZlbnRUeXBlEhAKCHN1YmplY3RzGAIgAygJEg4KBnZh",
          "bHVlcxgDIAMoCRINCgV0ZXh0cxgEIAMoCRJACg5pbmRleGVkX3ZhbHVlcxgF",
          "IAMoCzIoLmF4eG9uc29mdC5ibC5ldmVudHMuU2VhcmNoQnlGaWVsZEZpbHRl",
          "ciJFChJBbGVydHNTZWFyY2hGaWx0ZXISEAoIc3ViamVjdHMYAiADKAkSDgoG",
          "dmFsdWVzGAMgAygJEg0KBXRleHRzGAQgAygJIkIKD0xwclNlYXJjaEZpbHRl",
          "chIQCghzdWJqZWN0cxgCIAMoCRIOCgZ2YWx1ZXMYAyADKAkSDQoFdGV4dHMY",
          "BCADKAkiTQoUTHByU2VhcmNoRmlsdGVyQXJyYXkSNQoHZmlsdGVycxgBIAMo",
          "CzIkLmF4eG9uc29mdC5ibC5ldmVudHMuTHByU2VhcmNoRmlsdGVyIlMKF0Fs",
          "ZXJ0c1NlYXJjaEZpbHRlckFycmF5EjgKB2ZpbHRlcnMYASADKAsyJy5heHhv",
          "bnNvZnQuYmwuZXZlbnRzLkFsZXJ0c1NlYXJjaEZpbHRlciJHChFTZWFyY2hG",
          "aWx0ZXJBcnJheRIyCgdmaWx0ZXJzGAEgAygLMiEuYXh4b25zb2Z0LmJsLmV2",
          "ZW50cy5TZWFyY2hGaWx0ZXIiMwoQU2VhcmNoVGV4dEZpbHRlchIQCghzdWJq",
          "ZWN0cxgCIAMoCRINCgV0ZXh0cxgEIAMoCSJPChVTZWFyY2hUZXh0RmlsdGVy",
          "QXJyYXkSNgoHZmlsdGVycxgBIAMoCzIlLmF4eG9uc29mdC5ibC5ldmVudHMu",
          "U2VhcmNoVGV4dEZpbHRlciJRCg1TaW1pbGFyT2JqZWN0EjEKBWV2ZW50GAEg",
          "ASgLMiIuYXh4b25zb2Z0LmJsLmV2ZW50cy5EZXRlY3RvckV2ZW50Eg0KBXNj",
          "b3JlGAIgASgCIiQKD05vZGVEZXNjcmlwdGlvbhIRCglub2RlX25hbWUYASAB",
          "KAkihAIKEVJlYWRFdmVudHNSZXF1ZXN0EjAKBXJhbmdlGAEgASgLMiEuYXh4",
          "b25zb2Z0LmJsLnByaW1pdGl2ZS5UaW1lUmFuZ2USNwoHZmlsdGVycxgCIAEo",
          "CzImLmF4eG9uc29mdC5ibC5ldmVudHMuU2VhcmNoRmlsdGVyQXJyYXkSDQoF",
          "bGltaXQYAyABKAQSDgoGb2Zmc2V0GAQgASgEEj8KEW5vZGVfZGVzY3JpcHRp",
          "b25zGAUgAygLMiQuYXh4b25zb2Z0LmJsLmV2ZW50cy5Ob2RlRGVzY3JpcHRp",
          "b24SEgoKZGVzY2VuZGluZxgGIAEoCBIQCghpbnRlcm5hbBgHIAEoCCI+ChRC",
          "b29rbWFya1NlYXJjaEZpbHRlchIQCghzdWJqZWN0cxgBIAMoCRIUCgxjb21t",
          "ZW50X3RleHQYAiABKAki9wEKFFJlYWRCb29rbWFya3NSZXF1ZXN0EjAKBXJh",
          "bmdlGAEgASgLMiEuYXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5UaW1lUmFuZ2US",
          "OQoGZmlsdGVyGAIgASgLMikuYXh4b25zb2Z0LmJsLmV2ZW50cy5Cb29rbWFy",
          "a1NlYXJjaEZpbHRlchINCgVsaW1pdBgDIAEoBBIOCgZvZmZzZXQYBCABKAQS",
          "PwoRbm9kZV9kZXNjcmlwdGlvbnMYBSADKAsyJC5heHhvbnNvZnQuYmwuZXZl",
          "bnRzLk5vZGVEZXNjcmlwdGlvbhISCgpkZXNjZW5kaW5nGAYgASgIIl0KElJl",
          "YWRFdmVudHNSZXNwb25zZRIpCgVpdGVtcxgBIAMoCzIaLmF4eG9uc29mdC5i",
          "bC5ldmVudHMuRXZlbnQSHAoUdW5yZWFjaGFibGVfc3ViamVjdHMYAiADKAki",
          "vQEKEFJlYWRDb3VudFJlcXVlc3QSMAoFcmFuZ2UYASABKAsyIS5heHhvbnNv",
          "ZnQuYmwucHJpbWl0aXZlLlRpbWVSYW5nZRI3CgdmaWx0ZXJzGAIgASgLMiYu",
          "YXh4b25zb2Z0LmJsLmV2ZW50cy5TZWFyY2hGaWx0ZXJBcnJheRI+ChBub2Rl",
          "X2Rlc2NyaXB0aW9uGAMgASgLMiQuYXh4b25zb2Z0LmJsLmV2ZW50cy5Ob2Rl",
          "RGVzY3JpcHRpb24iUwoRUmVhZENvdW50UmVzcG9uc2USDQoFY291bnQYASAB",
          "KAQSEQoJbm9kZV9uYW1lGAIgASgJEhwKFHVucmVhY2hhYmxlX3N1YmplY3Rz",
          "GAMgAygJIvoBChVSZWFkVGV4dEV2ZW50c1JlcXVlc3QSMAoFcmFuZ2UYASAB",
          "KAsyIS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlRpbWVSYW5nZRI7CgdmaWx0",
          "ZXJzGAIgASgLMiouYXh4b25zb2Z0LmJsLmV2ZW50cy5TZWFyY2hUZXh0Rmls",
          "dGVyQXJyYXkSDQoFbGltaXQYAyABKAQSDgoGb2Zmc2V0GAQgASgEEj8KEW5v",
          "ZGVfZGVzY3JpcHRpb25zGAUgAygLMiQuYXh4b25zb2Z0LmJsLmV2ZW50cy5O",
          "b2RlRGVzY3JpcHRpb24SEgoKZGVzY2VuZGluZxgGIAEoCCJlChZSZWFkVGV4",
          "dEV2ZW50c1Jlc3BvbnNlEi0KBWl0ZW1zGAEgAygLMh4uYXh4b25zb2Z0LmJs",
          "LmV2ZW50cy5UZXh0RXZlbnQSHAoUdW5yZWFjaGFibGVfc3ViamVjdHMYAiAD",
          "KAkixQEKFFJlYWRUZXh0Q291bnRSZXF1ZXN0EjAKBXJhbmdlGAEgASgLMiEu",
          "YXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5UaW1lUmFuZ2USOwoHZmlsdGVycxgC",
          "IAEoCzIqLmF4eG9uc29mdC5ibC5ldmVudHMuU2VhcmNoVGV4dEZpbHRlckFy",
          "cmF5Ej4KEG5vZGVfZGVzY3JpcHRpb24YAyABKAsyJC5heHhvbnNvZnQuYmwu",
          "ZXZlbnRzLk5vZGVEZXNjcmlwdGlvbiJXChVSZWFkVGV4dENvdW50UmVzcG9u",
          "c2USDQoFY291bnQYASABKAQSEQoJbm9kZV9uYW1lGAIgASgJEhwKFHVucmVh",
          "Y2hhYmxlX3N1YmplY3RzGAMgAygJIvgBChFSZWFkQWxlcnRzUmVxdWVzdBIw",
          "CgVyYW5nZRgBIAEoCzIhLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuVGltZVJh",
          "bmdlEj0KB2ZpbHRlcnMYAiABKAsyLC5heHhvbnNvZnQuYmwuZXZlbnRzLkFs",
          "ZXJ0c1NlYXJjaEZpbHRlckFycmF5Eg0KBWxpbWl0GAMgASgEEg4KBm9mZnNl",
          "dBgEIAEoBBI/ChFub2RlX2Rlc2NyaXB0aW9ucxgFIAMoCzIkLmF4eG9uc29m",
          "dC5ibC5ldmVudHMuTm9kZURlc2NyaXB0aW9uEhIKCmRlc2NlbmRpbmcYBiAB",
          "KAgiXQoSUmVhZEFsZXJ0c1Jlc3BvbnNlEikKBWl0ZW1zGAEgAygLMhouYXh4",
          "b25zb2Z0LmJsLmV2ZW50cy5FdmVudBIcChR1bnJlYWNoYWJsZV9zdWJqZWN0",
          "cxgCIAMoCSKSAgoUUmVhZExwckV2ZW50c1JlcXVlc3QSMAoFcmFuZ2UYASAB",
          "KAsyIS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlRpbWVSYW5nZRI6CgdmaWx0",
          "ZXJzGAIgASgLMikuYXh4b25zb2Z0LmJsLmV2ZW50cy5McHJTZWFyY2hGaWx0",
          "ZXJBcnJheRINCgVsaW1pdBgDIAEoBBIOCgZvZmZzZXQYBCABKAQSGAoQc2Vh",
          "cmNoX3ByZWRpY2F0ZRgFIAEoCRI/ChFub2RlX2Rlc2NyaXB0aW9ucxgGIAMo",
          "CzIkLmF4eG9uc29mdC5ibC5ldmVudHMuTm9kZURlc2NyaXB0aW9uEhIKCmRl",
          "c2NlbmRpbmcYByABKAgiYAoVUmVhZExwckV2ZW50c1Jlc3BvbnNlEikKBWl0",
          "ZW1zGAEgAygLMhouYXh4b25zb2Z0LmJsLmV2ZW50cy5FdmVudBIcChR1bnJl",
          "YWNoYWJsZV9zdWJqZWN0cxgCIAMoCSJgChVSZWFkQm9va21hcmtzUmVzcG9u",
          "c2USKQoFaXRlbXMYASADKAsyGi5heHhvbnNvZnQuYmwuZXZlbnRzLkV2ZW50",
          "EhwKFHVucmVhY2hhYmxlX3N1YmplY3RzGAIgAygJIsECChlGaW5kU2ltaWxh",
          "ck9iamVjdHNSZXF1ZXN0Eg8KB3Nlc3Npb24YASABKAQSDwoHaXNfZmFjZRgC",
          "IAEoCBIwCgVyYW5nZRgDIAEoCzIhLmF4eG9uc29mdC5ibC5wcmltaXRpdmUu",
          "VGltZVJhbmdlEhUKDW1pbmltYWxfc2NvcmUYBCABKAISEgoKb2JqZWN0X2lk",
          "cxgFIAMoCRISCgpvcmlnaW5faWRzGAYgAygJEg0KBWxpbWl0GAcgASgEEg4K",
          "Bm9mZnNldBgIIAEoBBIUCgpqcGVnX2ltYWdlGAkgASgMSAASEwoJdGltZXN0",
          "YW1wGAogASgJSAASPwoRbm9kZV9kZXNjcmlwdGlvbnMYCyADKAsyJC5heHhv",
          "bnNvZnQuYmwuZXZlbnRzLk5vZGVEZXNjcmlwdGlvbkIGCgRkYXRhIl8KGkZp",
          "bmRTaW1pbGFyT2JqZWN0c1Jlc3BvbnNlEjEKBWl0ZW1zGAEgAygLMiIuYXh4",
          "b25zb2Z0LmJsLmV2ZW50cy5TaW1pbGFyT2JqZWN0Eg4KBm9mZnNldBgCIAEo",
          "BCLVAQodRmluZFN0cmFuZ2Vyc0J5T2JqZWN0c1JlcXVlc3QSDwoHc2Vzc2lv",
          "bhgBIAEoBBIPCgdpc19mYWNlGAIgASgIEhUKDW1pbmltYWxfc2NvcmUYAyAB",
          "KAISEgoKanBlZ19pbWFnZRgEIAEoDBISCgpvYmplY3RfaWRzGAUgAygJEhIK",
          "Cm9yaWdpbl9pZHMYBiADKAkSPwoRbm9kZV9kZXNjcmlwdGlvbnMYByADKAsy",
          "JC5heHhvbnNvZnQuYmwuZXZlbnRzLk5vZGVEZXNjcmlwdGlvbiJTCh5GaW5k",
          "U3RyYW5nZXJzQnlPYmplY3RzUmVzcG9uc2USMQoFaXRlbXMYASADKAsyIi5h",
          "eHhvbnNvZnQuYmwuZXZlbnRzLlNpbWlsYXJPYmplY3Qi9QEKFEZpbmRTdHJh",
          "bmdlcnNSZXF1ZXN0Eg8KB3Nlc3Npb24YASABKAQSDwoHaXNfZmFjZRgCIAEo",
          "CBIVCg1taW5pbWFsX3Njb3JlGAMgASgCEjAKBXJhbmdlGAQgASgLMiEuYXh4",
          "b25zb2Z0LmJsLnByaW1pdGl2ZS5UaW1lUmFuZ2USEgoKb3JpZ2luX2lkcxgF",
          "IAMoCRINCgVsaW1pdBgGIAEoBBIOCgZvZmZzZXQYByABKAQSPwoRbm9kZV9k",
          "ZXNjcmlwdGlvbnMYCCADKAsyJC5heHhvbnNvZnQuYmwuZXZlbnRzLk5vZGVE",
          "ZXNjcmlwdGlvbiJKChVGaW5kU3RyYW5nZXJzUmVzcG9uc2USMQoFaXRlbXMY",
          "ASADKAsyIi5heHhvbnNvZnQuYmwuZXZlbnRzLlNpbWlsYXJPYmplY3QiyAIK",
          "E0ZpbmRDb250YWN0c1JlcXVlc3QSDwoHc2Vzc2lvbhgBIAEoBBIwCgVyYW5n",
          "ZRgCIAEoCzIhLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuVGltZVJhbmdlEhUK",
          "DW1pbmltYWxfc2NvcmUYAyABKAISGAoQY29udGFjdF9pbnRlcnZhbBgEIAEo",
          "BBISCgpvYmplY3RfaWRzGAUgAygJEhIKCm9yaWdpbl9pZHMYBiADKAkSDQoF",
          "bGltaXQYByABKAQSEgoKcGFnZV90b2tlbhgIIAEoCRI/ChFub2RlX2Rlc2Ny",
          "aXB0aW9ucxgJIAMoCzIkLmF4eG9uc29mdC5ibC5ldmVudHMuTm9kZURlc2Ny",
          "aXB0aW9uEhQKCmpwZWdfaW1hZ2UYFSABKAxIABITCgl0aW1lc3RhbXAYFiAB",
          "KAlIAEIGCgRkYXRhIngKFEZpbmRDb250YWN0c1Jlc3BvbnNlEikKBWl0ZW1z",
          "GAEgAygLMhouYXh4b25zb2Z0LmJsLmV2ZW50cy5FdmVudBIcChR1bnJlYWNo",
          "YWJsZV9zdWJqZWN0cxgCIAMoCRIXCg9uZXh0X3BhZ2VfdG9rZW4YAyABKAky",
          "sAkKE0V2ZW50SGlzdG9yeVNlcnZpY2USXwoKUmVhZEV2ZW50cxImLmF4eG9u",
          "c29mdC5ibC5ldmVudHMuUmVhZEV2ZW50c1JlcXVlc3QaJy5heHhvbnNvZnQu",
          "YmwuZXZlbnRzLlJlYWRFdmVudHNSZXNwb25zZTABElwKCVJlYWRDb3VudBIl",
          "LmF4eG9uc29mdC5ibC5ldmVudHMuUmVhZENvdW50UmVxdWVzdBomLmF4eG9u",
          "c29mdC5ibC5ldmVudHMuUmVhZENvdW50UmVzcG9uc2UwARJrCg5SZWFkVGV4",
          "dEV2ZW50cxIqLmF4eG9uc29mdC5ibC5ldmVudHMuUmVhZFRleHRFdmVudHNS",
          "ZXF1ZXN0GisuYXh4b25zb2Z0LmJsLmV2ZW50cy5SZWFkVGV4dEV2ZW50c1Jl",
          "c3BvbnNlMAESaAoNUmVhZFRleHRDb3VudBIpLmF4eG9uc29mdC5ibC5ldmVu",
          "dHMuUmVhZFRleHRDb3VudFJlcXVlc3QaKi5heHhvbnNvZnQuYmwuZXZlbnRz",
          "LlJlYWRUZXh0Q291bnRSZXNwb25zZTABEl8KClJlYWRBbGVydHMSJi5heHhv",
          "bnNvZnQuYmwuZXZlbnRzLlJlYWRBbGVydHNSZXF1ZXN0GicuYXh4b25zb2Z0",
          "LmJsLmV2ZW50cy5SZWFkQWxlcnRzUmVzcG9uc2UwARJoCg1SZWFkTHByRXZl",
          "bnRzEikuYXh4b25zb2Z0LmJsLmV2ZW50cy5SZWFkTHByRXZlbnRzUmVxdWVz",
          "dBoqLmF4eG9uc29mdC5ibC5ldmVudHMuUmVhZExwckV2ZW50c1Jlc3BvbnNl",
          "MAESaAoNUmVhZEJvb2ttYXJrcxIpLmF4eG9uc29mdC5ibC5ldmVudHMuUmVh",
          "ZEJvb2ttYXJrc1JlcXVlc3QaKi5heHhvbnNvZnQuYmwuZXZlbnRzLlJlYWRC",
          "b29rbWFya3NSZXNwb25zZTABEncKEkZpbmRTaW1pbGFyT2JqZWN0cxIuLmF4",
          "eG9uc29mdC5ibC5ldmVudHMuRmluZFNpbWlsYXJPYmplY3RzUmVxdWVzdBov",
          "LmF4eG9uc29mdC5ibC5ldmVudHMuRmluZFNpbWlsYXJPYmplY3RzUmVzcG9u",
          "c2UwARKDAQoWRmluZFN0cmFuZ2Vyc0J5T2JqZWN0cxIyLmF4eG9uc29mdC5i",
          "bC5ldmVudHMuRmluZFN0cmFuZ2Vyc0J5T2JqZWN0c1JlcXVlc3QaMy5heHhv",
          "bnNvZnQuYmwuZXZlbnRzLkZpbmRTdHJhbmdlcnNCeU9iamVjdHNSZXNwb25z",
          "ZTABEmgKDUZpbmRTdHJhbmdlcnMSKS5heHhvbnNvZnQuYmwuZXZlbnRzLkZp",
          "bmRTdHJhbmdlcnNSZXF1ZXN0GiouYXh4b25zb2Z0LmJsLmV2ZW50cy5GaW5k",
          "U3RyYW5nZXJzUmVzcG9uc2UwARJlCgxGaW5kQ29udGFjdHMSKC5heHhvbnNv",
          "ZnQuYmwuZXZlbnRzLkZpbmRDb250YWN0c1JlcXVlc3QaKS5heHhvbnNvZnQu",
          "YmwuZXZlbnRzLkZpbmRDb250YWN0c1Jlc3BvbnNlMAFCI1ohYml0YnVja2V0",
          "Lm9yZy9BeHhvbnNvZnQvYmwvZXZlbnRzYgZwcm90bzM="));
    // FromGeneratedCode parses the bytes and resolves their imports against the dependency array:
    // API annotations, Primitives, Notification and Events. It then pairs each message in the
    // descriptor, by position, with one of the 34 entries below, so an added or removed message
    // needs its entry at the matching index. The outer GeneratedClrTypeInfo passes null for enums
    // and extensions, so this file binds none of its own. Each entry's string array names the C#
    // properties in field order, for example Type, Subjects, Values, Texts, IndexedValues for
    // SearchFilter. Only FindSimilarObjectsRequest and FindContactsRequest also name a oneof,
    // Data.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, global::Norvivio.Bl.Events.NotificationReflection.Descriptor, global::Norvivio.Bl.Events.EventsReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.SearchByFieldFilter), global::Norvivio.Bl.Events.SearchByFieldFilter.Parser, new[]{ "FullPathToField", "Value" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.SearchFilter), global::Norvivio.Bl.Events.SearchFilter.Parser, new[]{ "Type", "Subjects", "Values", "Texts", "IndexedValues" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.AlertsSearchFilter), global::Norvivio.Bl.Events.AlertsSearchFilter.Parser, new[]{ "Subjects", "Values", "Texts" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.LprSearchFilter), global::Norvivio.Bl.Events.LprSearchFilter.Parser, new[]{ "Subjects", "Values", "Texts" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.LprSearchFilterArray), global::Norvivio.Bl.Events.LprSearchFilterArray.Parser, new[]{ "Filters" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.AlertsSearchFilterArray), global::Norvivio.Bl.Events.AlertsSearchFilterArray.Parser, new[]{ "Filters" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.SearchFilterArray), global::Norvivio.Bl.Events.SearchFilterArray.Parser, new[]{ "Filters" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.SearchTextFilter), global::Norvivio.Bl.Events.SearchTextFilter.Parser, new[]{ "Subjects", "Texts" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.SearchTextFilterArray), global::Norvivio.Bl.Events.SearchTextFilterArray.Parser, new[]{ "Filters" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.SimilarObject), global::Norvivio.Bl.Events.SimilarObject.Parser, new[]{ "Event", "Score" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.NodeDescription), global::Norvivio.Bl.Events.NodeDescription.Parser, new[]{ "NodeName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadEventsRequest), global::Norvivio.Bl.Events.ReadEventsRequest.Parser, new[]{ "Range", "Filters", "Limit", "Offset", "NodeDescriptions", "Descending", "Internal" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.BookmarkSearchFilter), global::Norvivio.Bl.Events.BookmarkSearchFilter.Parser, new[]{ "Subjects", "CommentText" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadBookmarksRequest), global::Norvivio.Bl.Events.ReadBookmarksRequest.Parser, new[]{ "Range", "Filter", "Limit", "Offset", "NodeDescriptions", "Descending" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadEventsResponse), global::Norvivio.Bl.Events.ReadEventsResponse.Parser, new[]{ "Items", "UnreachableSubjects" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadCountRequest), global::Norvivio.Bl.Events.ReadCountRequest.Parser, new[]{ "Range", "Filters", "NodeDescription" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadCountResponse), global::Norvivio.Bl.Events.ReadCountResponse.Parser, new[]{ "Count", "NodeName", "UnreachableSubjects" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadTextEventsRequest), global::Norvivio.Bl.Events.ReadTextEventsRequest.Parser, new[]{ "Range", "Filters", "Limit", "Offset", "NodeDescriptions", "Descending" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadTextEventsResponse), global::Norvivio.Bl.Events.ReadTextEventsResponse.Parser, new[]{ "Items", "UnreachableSubjects" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadTextCountRequest), global::Norvivio.Bl.Events.ReadTextCountRequest.Parser, new[]{ "Range", "Filters", "NodeDescription" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadTextCountResponse), global::Norvivio.Bl.Events.ReadTextCountResponse.Parser, new[]{ "Count", "NodeName", "UnreachableSubjects" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadAlertsRequest), global::Norvivio.Bl.Events.ReadAlertsRequest.Parser, new[]{ "Range", "Filters", "Limit", "Offset", "NodeDescriptions", "Descending" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadAlertsResponse), global::Norvivio.Bl.Events.ReadAlertsResponse.Parser, new[]{ "Items", "UnreachableSubjects" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadLprEventsRequest), global::Norvivio.Bl.Events.ReadLprEventsRequest.Parser, new[]{ "Range", "Filters", "Limit", "Offset", "SearchPredicate", "NodeDescriptions", "Descending" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadLprEventsResponse), global::Norvivio.Bl.Events.ReadLprEventsResponse.Parser, new[]{ "Items", "UnreachableSubjects" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.ReadBookmarksResponse), global::Norvivio.Bl.Events.ReadBookmarksResponse.Parser, new[]{ "Items", "UnreachableSubjects" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.FindSimilarObjectsRequest), global::Norvivio.Bl.Events.FindSimilarObjectsRequest.Parser, new[]{ "Session", "IsFace", "Range", "MinimalScore", "ObjectIds", "OriginIds", "Limit", "Offset", "JpegImage", "Timestamp", "NodeDescriptions" }, new[]{ "Data" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.FindSimilarObjectsResponse), global::Norvivio.Bl.Events.FindSimilarObjectsResponse.Parser, new[]{ "Items", "Offset" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.FindStrangersByObjectsRequest), global::Norvivio.Bl.Events.FindStrangersByObjectsRequest.Parser, new[]{ "Session", "IsFace", "MinimalScore", "JpegImage", "ObjectIds", "OriginIds", "NodeDescriptions" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.FindStrangersByObjectsResponse), global::Norvivio.Bl.Events.FindStrangersByObjectsResponse.Parser, new[]{ "Items" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.FindStrangersRequest), global::Norvivio.Bl.Events.FindStrangersRequest.Parser, new[]{ "Session", "IsFace", "MinimalScore", "Range", "OriginIds", "Limit", "Offset", "NodeDescriptions" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.FindStrangersResponse), global::Norvivio.Bl.Events.FindStrangersResponse.Parser, new[]{ "Items" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.FindContactsRequest), global::Norvivio.Bl.Events.FindContactsRequest.Parser, new[]{ "Session", "Range", "MinimalScore", "ContactInterval", "ObjectIds", "OriginIds", "Limit", "PageToken", "NodeDescriptions", "JpegImage", "Timestamp" }, new[]{ "Data" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.FindContactsResponse), global::Norvivio.Bl.Events.FindContactsResponse.Parser, new[]{ "Items", "UnreachableSubjects", "NextPageToken" }, null, null, null, null)
        }));
  }
  #endregion

}

}
#endregion Designer generated code
