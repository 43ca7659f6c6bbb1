/*
 * Builds and holds the Protocol Buffers reflection descriptor for the pan/tilt/zoom telemetry
 * messages in this namespace. The static constructor joins the embedded Base64 chunks and decodes
 * them into the serialized descriptor bytes. It then hands those bytes to
 * FileDescriptor.FromGeneratedCode together with five dependency descriptors and a table that
 * binds each described enum and message to its C# type, parser and property names. The resulting
 * FileDescriptor is stored in a private static field and read through the public Descriptor
 * property. No call order is needed from callers, because the runtime runs the static constructor
 * once, before the first use of any static member.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Ptz {
  public static partial class TelemetryReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor that the static constructor builds. Reading this property is what
    /// starts that construction, so the first read pays the cost of decoding and linking. If the
    /// constructor throws, this read and every later one fail with a TypeInitializationException
    /// instead of returning a value.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and never changed after that. Every reader therefore
    /// gets the same FileDescriptor instance for the whole lifetime of the application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor exactly once and blocks other threads until it finishes.
    /// All the decoding and type binding below therefore happens one time, on whichever thread
    /// first touches the class. The dependency Descriptor properties named below are read inside
    /// this constructor. That also starts their own static constructors first, so those descriptors
    /// are ready before they are linked here.
    /// </summary>
    static TelemetryReflection() {
      // string.Concat joins the chunks in the order written before any decoding happens. The chunk
      // boundaries do not matter, but their order and contents must stay exactly as they are,
      // because any change alters the decoded bytes. Convert.FromBase64String throws a
      // FormatException if the joined text is not valid Base64. Thrown here, that exception
      // becomes the type-initialization failure that Descriptor reports.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBheHhvbnNvZnQvYmwvcHR6L1RlbGVtZXRyeS5wcm90bxIQYXh4b25zb2Z0",
            "LmJsLnB0ehocZ29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90bxobZ29vZ2xl",
            "L3Byb3RvYnVmL2VtcHR5LnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0",
            "YW1wLnByb3RvGiZheHhvbnNvZnQvYmwvcHR6L1RlbGVtZXRyeUhlbHBlci5w",
            "cm90bxonYXh4b25zb2Z0L2JsL3ByaW1pdGl2ZS9QcmltaXRpdmVzLnByb3Rv",
            "IogBCgtNb3ZlUmVxdWVzdBIUCgxhY2Nlc3NfcG9pbnQYASABKAkSEgoKc2Vz",
            "c2lvbl9pZBgCIAEoBRIsCgRtb2RlGAMgASgLMh4uYXh4b25zb2Z0LmJsLnB0",
            "ei5DYXBhYmlsaXRpZXMSDwoHdmFsX3BhbhgEIAEoARIQCgh2YWxfdGlsdBgF",
            "IAEoASI+ChZVc2VyU2Vzc2lvbkluZm9ybWF0aW9uEhEKCXVzZXJfbmFtZRgB",
            "IAEoCRIRCglob3N0X25hbWUYAiABKAkiQAoVQWNxdWlyZVNlc3Npb25SZXF1",
            "ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRIRCglob3N0X25hbWUYAiABKAki",
            "xgIKFkFjcXVpcmVTZXNzaW9uUmVzcG9uc2USEgoKc2Vzc2lvbl9pZBgBIAEo",
            "BRJDChF1c2VyX3Nlc3Npb25faW5mbxgCIAEoCzIoLmF4eG9uc29mdC5ibC5w",
            "dHouVXNlclNlc3Npb25JbmZvcm1hdGlvbhJHCgplcnJvcl9jb2RlGAMgASgO",
            "MjMuYXh4b25zb2Z0LmJsLnB0ei5BY3F1aXJlU2Vzc2lvblJlc3BvbnNlLkVF",
            "cnJvckNvZGUSMwoPZXhwaXJhdGlvbl90aW1lGAQgASgLMhouZ29vZ2xlLnBy",
            "b3RvYnVmLlRpbWVzdGFtcCJVCgpFRXJyb3JDb2RlEgwKCE5vdEVycm9yEAAS",
            "FgoSU2Vzc2lvblVuYXZhaWxhYmxlEAESEAoMR2VuZXJhbEVycm9yEAISDwoL",
            "UHJlc2V0RXJyb3IQAyI6Cg5TZXNzaW9uUmVxdWVzdBIUCgxhY2Nlc3NfcG9p",
            "bnQYASABKAkSEgoKc2Vzc2lvbl9pZBgCIAEoBSJYChFLZWVwQWxpdmVSZXNw",
            "b25zZRIOCgZyZXN1bHQYASABKAgSMwoPZXhwaXJhdGlvbl90aW1lGAIgASgL",
            "MhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcCIxChlJc1Nlc3Npb25BdmFp",
            "bGFibGVSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCSJ3ChpJc1Nlc3Np",
            "b25BdmFpbGFibGVSZXNwb25zZRIUCgxpc19hdmFpbGFibGUYASABKAgSQwoR",
            "dXNlcl9zZXNzaW9uX2luZm8YAiABKAsyKC5heHhvbnNvZnQuYmwucHR6LlVz",
            "ZXJTZXNzaW9uSW5mb3JtYXRpb24idgoNQ29tbW9uUmVxdWVzdBIUCgxhY2Nl",
            "c3NfcG9pbnQYASABKAkSEgoKc2Vzc2lvbl9pZBgCIAEoBRIsCgRtb2RlGAMg",
            "ASgLMh4uYXh4b25zb2Z0LmJsLnB0ei5DYXBhYmlsaXRpZXMSDQoFdmFsdWUY",
            "BCABKAEiNQoJU2Vzc2lvbklEEhQKDGFjY2Vzc19wb2ludBgBIAEoCRISCgpz",
            "ZXNzaW9uX2lkGAIgASgFIkkKEEFic29sdXRlUG9zaXRpb24SCwoDcGFuGAEg",
            "ASgFEgwKBHRpbHQYAiABKAUSDAoEem9vbRgDIAEoBRIMCgRtYXNrGAQgASgF",
            "IlMKGkFic29sdXRlUG9zaXRpb25Ob3JtYWxpemVkEgsKA3BhbhgBIAEoARIM",
            "CgR0aWx0GAIgASgBEgwKBHpvb20YAyABKAESDAoEbWFzaxgEIAEoBSJ+ChNB",
            "YnNvbHV0ZU1vdmVSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRISCgpz",
            "ZXNzaW9uX2lkGAIgASgFEj0KEWFic29sdXRlX3Bvc2l0aW9uGAMgASgLMiIu",
            "YXh4b25zb2Z0LmJsLnB0ei5BYnNvbHV0ZVBvc2l0aW9uIpIBCh1BYnNvbHV0",
            "ZU1vdmVOb3JtYWxpemVkUmVxdWVzdBIUCgxhY2Nlc3NfcG9pbnQYASABKAkS",
            "EgoKc2Vzc2lvbl9pZBgCIAEoBRJHChFhYnNvbHV0ZV9wb3NpdGlvbhgDIAEo",
            "CzIsLmF4eG9uc29mdC5ibC5wdHouQWJzb2x1dGVQb3NpdGlvbk5vcm1hbGl6",
            "ZWQiNQodR2V0UG9zaXRpb25JbmZvcm1hdGlvblJlcXVlc3QSFAoMYWNjZXNz",
            "X3BvaW50GAEgASgJIl8KHkdldFBvc2l0aW9uSW5mb3JtYXRpb25SZXNwb25z",
            "ZRI9ChFhYnNvbHV0ZV9wb3NpdGlvbhgBIAEoCzIiLmF4eG9uc29mdC5ibC5w",
            "dHouQWJzb2x1dGVQb3NpdGlvbiJzCihHZXRQb3NpdGlvbkluZm9ybWF0aW9u",
            "Tm9ybWFsaXplZFJlc3BvbnNlEkcKEWFic29sdXRlX3Bvc2l0aW9uGAEgASgL",
            "MiwuYXh4b25zb2Z0LmJsLnB0ei5BYnNvbHV0ZVBvc2l0aW9uTm9ybWFsaXpl",
            "ZCJdChBTZXRQcmVzZXRSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRIS",
            "CgpzZXNzaW9uX2lkGAIgASgFEhAKCHBvc2l0aW9uGAMgASgFEg0KBWxhYmVs",
            "GAQgASgJImoKEFBvaW50TW92ZVJlcXVlc3QSFAoMYWNjZXNzX3BvaW50GAEg",
            "ASgJEhIKCnNlc3Npb25faWQYAiABKAUSLAoFcG9pbnQYAyABKAsyHS5heHhv",
            "bnNvZnQuYmwucHJpbWl0aXZlLlBvaW50InEKD0FyZWFab29tUmVxdWVzdBIU",
            "CgxhY2Nlc3NfcG9pbnQYASABKAkSEgoKc2Vzc2lvbl9pZBgCIAEoBRI0Cgly",
            "ZWN0YW5nbGUYAyABKAsyIS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlJlY3Rh",
            "bmdsZSJNChhQcmVzZXRDb2xsZWN0aW9uUmVzcG9uc2USMQoLcHJlc2V0X2lu",
            "Zm8YASADKAsyHC5heHhvbnNvZnQuYmwucHR6LlByZXNldEluZm8idAoGUHJl",
            "c2V0Eg0KBWxhYmVsGAEgASgJEhcKD3NhdmVkX29uX2RldmljZRgCIAEoCBIU",
            "CgxhYnNvbHV0ZV9wYW4YAyABKAUSFQoNYWJzb2x1dGVfdGlsdBgEIAEoBRIV",
            "Cg1hYnNvbHV0ZV96b29tGAUgASgFIi0KFUdldFByZXNldHNJbmZvUmVxdWVz",
            "dBIUCgxhY2Nlc3NfcG9pbnQYASABKAkiagoWQ29uZmlndXJlUHJlc2V0UmVx",
            "dWVzdBIUCgxhY2Nlc3NfcG9pbnQYASABKAkSEAoIcG9zaXRpb24YAiABKAUS",
            "KAoGcHJlc2V0GAMgASgLMhguYXh4b25zb2Z0LmJsLnB0ei5QcmVzZXQiXAoP",
            "R29QcmVzZXRSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRISCgpzZXNz",
            "aW9uX2lkGAIgASgFEhAKCHBvc2l0aW9uGAMgASgFEg0KBXNwZWVkGAQgASgB",
            "IlEKE1JlbW92ZVByZXNldFJlcXVlc3QSFAoMYWNjZXNzX3BvaW50GAEgASgJ",
            "EhIKCnNlc3Npb25faWQYAiABKAUSEAoIcG9zaXRpb24YAyABKAUiNQodR2V0",
            "QXV4aWxpYXJ5T3BlcmF0aW9uc1JlcXVlc3QSFAoMYWNjZXNzX3BvaW50GAEg",
            "ASgJIjQKHkdldEF1eGlsaWFyeU9wZXJhdGlvbnNSZXNwb25zZRISCgpvcGVy",
            "YXRpb25zGAEgAygJIl8KIFBlcmZvcm1BdXhpbGlhcnlPcGVyYXRpb25SZXF1",
            "ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRISCgpzZXNzaW9uX2lkGAIgASgF",
            "EhEKCW9wZXJhdGlvbhgDIAEoCSIjCiFQZXJmb3JtQXV4aWxpYXJ5T3BlcmF0",
            "aW9uUmVzcG9uc2UiJwoPR2V0VG91cnNSZXF1ZXN0EhQKDGFjY2Vzc19wb2lu",
            "dBgBIAEoCSLyAgoQR2V0VG91cnNSZXNwb25zZRJBCgplcnJvcl9jb2RlGAEg",
            "ASgOMi0uYXh4b25zb2Z0LmJsLnB0ei5HZXRUb3Vyc1Jlc3BvbnNlLkVFcnJv",
            "ckNvZGUSNgoFdG91cnMYAiADKAsyJy5heHhvbnNvZnQuYmwucHR6LkdldFRv",
            "dXJzUmVzcG9uc2UuVG91chpSCgRUb3VyEgwKBG5hbWUYASABKAkSPAoFc3Rh",
            "dGUYAiABKA4yLS5heHhvbnNvZnQuYmwucHR6LkdldFRvdXJzUmVzcG9uc2Uu",
            "RVRvdXJTdGF0ZSIwCgpFRXJyb3JDb2RlEgwKCE5vdEVycm9yEAASFAoQWERl",
            "dmljZUJ1c3lFcnJvchABIl0KCkVUb3VyU3RhdGUSGgoWVE9VUl9TVEFURV9V",
            "TlNQRUNJRklFRBAAEgkKBUVJZGxlEAESDAoIRVRvdXJpbmcQAhILCgdFUGF1",
            "c2VkEAMSDQoJRUV4dGVuZGVkEAQiPwoUR2V0VG91clBvaW50c1JlcXVlc3QS",
            "FAoMYWNjZXNzX3BvaW50GAEgASgJEhEKCXRvdXJfbmFtZRgCIAEoCSKYAQoK",
            "UHJlc2V0SW5mbxINCgVsYWJlbBgBIAEoCRIQCghwb3NpdGlvbhgCIAEoBRIM",
            "CgRuYW1lGAMgASgJEhcKD3NhdmVkX29uX2RldmljZRgEIAEoCBIUCgxhYnNv",
            "bHV0ZV9wYW4YBSABKAUSFQoNYWJzb2x1dGVfdGlsdBgGIAEoBRIVCg1hYnNv",
            "bHV0ZV96b29tGAcgASgFIkUKEFByZXNldENvbGxlY3Rpb24SMQoLcHJlc2V0",
            "X2luZm8YASADKAsyHC5heHhvbnNvZnQuYmwucHR6LlByZXNldEluZm8iVgoV",
            "R2V0VG91clBvaW50c1Jlc3BvbnNlEj0KEXByZXNldF9jb2xsZWN0aW9uGAEg",
            "ASgLMiIuYXh4b25zb2Z0LmJsLnB0ei5QcmVzZXRDb2xsZWN0aW9uIk4KD1Bs",
            "YXlUb3VyUmVxdWVzdBIUCgxhY2Nlc3NfcG9pbnQYASABKAkSEgoKc2Vzc2lv",
            "bl9pZBgCIAEoBRIRCgl0b3VyX25hbWUYAyABKAkiRAoQUGxheVRvdXJSZXNw",
            "b25zZRIwCgplcnJvcl9jb2RlGAEgASgOMhwuYXh4b25zb2Z0LmJsLnB0ei5F",
            "RXJyb3JDb2RlIk4KD1N0b3BUb3VyUmVxdWVzdBIUCgxhY2Nlc3NfcG9pbnQY",
            "ASABKAkSEgoKc2Vzc2lvbl9pZBgCIAEoBRIRCgl0b3VyX25hbWUYAyABKAki",
            "RAoQU3RvcFRvdXJSZXNwb25zZRIwCgplcnJvcl9jb2RlGAEgASgOMhwuYXh4",
            "b25zb2Z0LmJsLnB0ei5FRXJyb3JDb2RlIlMKFFN0YXJ0RmlsbFRvdXJSZXF1",
            "ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRISCgpzZXNzaW9uX2lkGAIgASgF",
            "EhEKCXRvdXJfbmFtZRgDIAEoCSJJChVTdGFydEZpbGxUb3VyUmVzcG9uc2US",
            "MAoKZXJyb3JfY29kZRgBIAEoDjIcLmF4eG9uc29mdC5ibC5wdHouRUVycm9y",
            "Q29kZSJ8ChNTZXRUb3VyUG9pbnRSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgB",
            "IAEoCRISCgpzZXNzaW9uX2lkGAIgASgFEhMKC3ByZXNldF9uYW1lGAMgASgJ",
            "EhIKCmR3ZWxsX3RpbWUYBCABKAUSEgoKbW92ZV9zcGVlZBgFIAEoBSJIChRT",
            "ZXRUb3VyUG9pbnRSZXNwb25zZRIwCgplcnJvcl9jb2RlGAEgASgOMhwuYXh4",
            "b25zb2Z0LmJsLnB0ei5FRXJyb3JDb2RlIlIKE1N0b3BGaWxsVG91clJlcXVl",
            "c3QSFAoMYWNjZXNzX3BvaW50GAEgASgJEhIKCnNlc3Npb25faWQYAiABKAUS",
            "EQoJdG91cl9uYW1lGAMgASgJIkgKFFN0b3BGaWxsVG91clJlc3BvbnNlEjAK",
            "CmVycm9yX2NvZGUYASABKA4yHC5heHhvbnNvZnQuYmwucHR6LkVFcnJvckNv",
            "ZGUiUAoRUmVtb3ZlVG91clJlcXVlc3QSFAoMYWNjZXNzX3BvaW50GAEgASgJ",
            "EhIKCnNlc3Npb25faWQYAiABKAUSEQoJdG91cl9uYW1lGAMgASgJIkYKElJl",
            "bW92ZVRvdXJSZXNwb25zZRIwCgplcnJvcl9jb2RlGAEgASgOMhwuYXh4b25z",
            "b2Z0LmJsLnB0ei5FRXJyb3JDb2RlKlUKCkVFcnJvckNvZGUSDAoITm90RXJy",
            "b3IQABIWChJTZXNzaW9uVW5hdmFpbGFibGUQARIQCgxHZW5lcmFsRXJyb3IQ",
            "AhIPCgtQcmVzZXRFcnJvchADMtYVChBUZWxlbWV0cnlTZXJ2aWNlEmUKEEFj",
            "cXVpcmVTZXNzaW9uSWQSJy5heHhvbnNvZnQuYmwucHR6LkFjcXVpcmVTZXNz",
            "aW9uUmVxdWVzdBooLmF4eG9uc29mdC5ibC5wdHouQWNxdWlyZVNlc3Npb25S",
            "ZXNwb25zZRJSCglLZWVwQWxpdmUSIC5heHhvbnNvZnQuYmwucHR6LlNlc3Np",
            "b25SZXF1ZXN0GiMuYXh4b25zb2Z0LmJsLnB0ei5LZWVwQWxpdmVSZXNwb25z",
            "ZRJMChBSZWxlYXNlU2Vzc2lvbklkEiAuYXh4b25zb2Z0LmJsLnB0ei5TZXNz",
            "aW9uUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJvChJJc1Nlc3Np",
            "b25BdmFpbGFibGUSKy5heHhvbnNvZnQuYmwucHR6LklzU2Vzc2lvbkF2YWls",
            "YWJsZVJlcXVlc3QaLC5heHhvbnNvZnQuYmwucHR6LklzU2Vzc2lvbkF2YWls",
            "YWJsZVJlc3BvbnNlEj0KBE1vdmUSHS5heHhvbnNvZnQuYmwucHR6Lk1vdmVS",
            "ZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Ej8KBFpvb20SHy5heHhv",
            "bnNvZnQuYmwucHR6LkNvbW1vblJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkSQAoFRm9jdXMSHy5heHhvbnNvZnQuYmwucHR6LkNvbW1vblJlcXVl",
            "c3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSQAoJRm9jdXNBdXRvEhsuYXh4",
            "b25zb2Z0LmJsLnB0ei5TZXNzaW9uSUQaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkSPwoESXJpcxIfLmF4eG9uc29mdC5ibC5wdHouQ29tbW9uUmVxdWVzdBoW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRI/CghJcmlzQXV0bxIbLmF4eG9uc29m",
            "dC5ibC5wdHouU2Vzc2lvbklEGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Ek0K",
            "DEFic29sdXRlTW92ZRIlLmF4eG9uc29mdC5ibC5wdHouQWJzb2x1dGVNb3Zl",
            "UmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJhChZBYnNvbHV0ZU1v",
            "dmVOb3JtYWxpemVkEi8uYXh4b25zb2Z0LmJsLnB0ei5BYnNvbHV0ZU1vdmVO",
            "b3JtYWxpemVkUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJ7ChZH",
            "ZXRQb3NpdGlvbkluZm9ybWF0aW9uEi8uYXh4b25zb2Z0LmJsLnB0ei5HZXRQ",
            "b3NpdGlvbkluZm9ybWF0aW9uUmVxdWVzdBowLmF4eG9uc29mdC5ibC5wdHou",
            "R2V0UG9zaXRpb25JbmZvcm1hdGlvblJlc3BvbnNlEo8BCiBHZXRQb3NpdGlv",
            "bkluZm9ybWF0aW9uTm9ybWFsaXplZBIvLmF4eG9uc29mdC5ibC5wdHouR2V0",
            "UG9zaXRpb25JbmZvcm1hdGlvblJlcXVlc3QaOi5heHhvbnNvZnQuYmwucHR6",
            "LkdldFBvc2l0aW9uSW5mb3JtYXRpb25Ob3JtYWxpemVkUmVzcG9uc2USRwoJ",
            "U2V0UHJlc2V0EiIuYXh4b25zb2Z0LmJsLnB0ei5TZXRQcmVzZXRSZXF1ZXN0",
            "GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElMKD0NvbmZpZ3VyZVByZXNldBIo",
            "LmF4eG9uc29mdC5ibC5wdHouQ29uZmlndXJlUHJlc2V0UmVxdWVzdBoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRJFCghHb1ByZXNldBIhLmF4eG9uc29mdC5i",
            "bC5wdHouR29QcmVzZXRSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "Ek0KDFJlbW92ZVByZXNldBIlLmF4eG9uc29mdC5ibC5wdHouUmVtb3ZlUHJl",
            "c2V0UmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJHCglQb2ludE1v",
            "dmUSIi5heHhvbnNvZnQuYmwucHR6LlBvaW50TW92ZVJlcXVlc3QaFi5nb29n",
            "bGUucHJvdG9idWYuRW1wdHkSRQoIQXJlYVpvb20SIS5heHhvbnNvZnQuYmwu",
            "cHR6LkFyZWFab29tUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJl",
            "Cg5HZXRQcmVzZXRzSW5mbxInLmF4eG9uc29mdC5ibC5wdHouR2V0UHJlc2V0",
            "c0luZm9SZXF1ZXN0GiouYXh4b25zb2Z0LmJsLnB0ei5QcmVzZXRDb2xsZWN0",
            "aW9uUmVzcG9uc2USewoWR2V0QXV4aWxpYXJ5T3BlcmF0aW9ucxIvLmF4eG9u",
            "c29mdC5ibC5wdHouR2V0QXV4aWxpYXJ5T3BlcmF0aW9uc1JlcXVlc3QaMC5h",
            "eHhvbnNvZnQuYmwucHR6LkdldEF1eGlsaWFyeU9wZXJhdGlvbnNSZXNwb25z",
            "ZRKEAQoZUGVyZm9ybUF1eGlsaWFyeU9wZXJhdGlvbhIyLmF4eG9uc29mdC5i",
            "bC5wdHouUGVyZm9ybUF1eGlsaWFyeU9wZXJhdGlvblJlcXVlc3QaMy5heHhv",
            "bnNvZnQuYmwucHR6LlBlcmZvcm1BdXhpbGlhcnlPcGVyYXRpb25SZXNwb25z",
            "ZRJRCghHZXRUb3VycxIhLmF4eG9uc29mdC5ibC5wdHouR2V0VG91cnNSZXF1",
            "ZXN0GiIuYXh4b25zb2Z0LmJsLnB0ei5HZXRUb3Vyc1Jlc3BvbnNlEmAKDUdl",
            "dFRvdXJQb2ludHMSJi5heHhvbnNvZnQuYmwucHR6LkdldFRvdXJQb2ludHNS",
            "ZXF1ZXN0GicuYXh4b25zb2Z0LmJsLnB0ei5HZXRUb3VyUG9pbnRzUmVzcG9u",
            "c2USUQoIUGxheVRvdXISIS5heHhvbnNvZnQuYmwucHR6LlBsYXlUb3VyUmVx",
            "dWVzdBoiLmF4eG9uc29mdC5ibC5wdHouUGxheVRvdXJSZXNwb25zZRJRCghT",
            "dG9wVG91chIhLmF4eG9uc29mdC5ibC5wdHouU3RvcFRvdXJSZXF1ZXN0GiIu",
            "YXh4b25zb2Z0LmJsLnB0ei5TdG9wVG91clJlc3BvbnNlEmAKDVN0YXJ0Rmls",
            "bFRvdXISJi5heHhvbnNvZnQuYmwucHR6LlN0YXJ0RmlsbFRvdXJSZXF1ZXN0",
            "GicuYXh4b25zb2Z0LmJsLnB0ei5TdGFydEZpbGxUb3VyUmVzcG9uc2USXQoM",
            "U2V0VG91clBvaW50EiUuYXh4b25zb2Z0LmJsLnB0ei5TZXRUb3VyUG9pbnRS",
            "ZXF1ZXN0GiYuYXh4b25zb2Z0LmJsLnB0ei5TZXRUb3VyUG9pbnRSZXNwb25z",
            "ZRJdCgxTdG9wRmlsbFRvdXISJS5heHhvbnNvZnQuYmwucHR6LlN0b3BGaWxs",
            "VG91clJlcXVlc3QaJi5heHhvbnNvZnQuYmwucHR6LlN0b3BGaWxsVG91clJl",
            "c3BvbnNlElcKClJlbW92ZVRvdXISIy5heHhvbnNvZnQuYmwucHR6LlJlbW92",
            "ZVRvdXJSZXF1ZXN0GiQuYXh4b25zb2Z0LmJsLnB0ei5SZW1vdmVUb3VyUmVz",
            "cG9uc2ViBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves every type they reference against the five
      // dependency descriptors in the array. Each dependency must be present, or resolution fails.
      // The GeneratedClrTypeInfo tree is matched to the parsed descriptor by position, not by
      // name. Its first array lists the top-level enum EErrorCode, and null means there are no
      // extensions. The following array holds 48 top-level messages in declaration order. Each
      // entry gives the type, its static Parser and its property names in field order, and
      // reordering entries would attach the wrong C# type to a message. In each entry the null
      // fourth argument means the message has no oneof groups. PerformAuxiliaryOperationResponse
      // passes null for its property names because it has no fields. AcquireSessionResponse lists
      // one nested enum. GetToursResponse lists two nested enums and a nested Tour message with
      // its own parser and properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Norvivio.Bl.Ptz.TelemetryHelperReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Ptz.EErrorCode), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.MoveRequest), global::Norvivio.Bl.Ptz.MoveRequest.Parser, new[]{ "AccessPoint", "SessionId", "Mode", "ValPan", "ValTilt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.UserSessionInformation), global::Norvivio.Bl.Ptz.UserSessionInformation.Parser, new[]{ "UserName", "HostName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AcquireSessionRequest), global::Norvivio.Bl.Ptz.AcquireSessionRequest.Parser, new[]{ "AccessPoint", "HostName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AcquireSessionResponse), global::Norvivio.Bl.Ptz.AcquireSessionResponse.Parser, new[]{ "SessionId", "UserSessionInfo", "ErrorCode", "ExpirationTime" }, null, new[]{ typeof(global::Norvivio.Bl.Ptz.AcquireSessionResponse.Types.EErrorCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.SessionRequest), global::Norvivio.Bl.Ptz.SessionRequest.Parser, new[]{ "AccessPoint", "SessionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.KeepAliveResponse), global::Norvivio.Bl.Ptz.KeepAliveResponse.Parser, new[]{ "Result", "ExpirationTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest), global::Norvivio.Bl.Ptz.IsSessionAvailableRequest.Parser, new[]{ "AccessPoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.IsSessionAvailableResponse), global::Norvivio.Bl.Ptz.IsSessionAvailableResponse.Parser, new[]{ "IsAvailable", "UserSessionInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.CommonRequest), global::Norvivio.Bl.Ptz.CommonRequest.Parser, new[]{ "AccessPoint", "SessionId", "Mode", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.SessionID), global::Norvivio.Bl.Ptz.SessionID.Parser, new[]{ "AccessPoint", "SessionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AbsolutePosition), global::Norvivio.Bl.Ptz.AbsolutePosition.Parser, new[]{ "Pan", "Tilt", "Zoom", "Mask" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AbsolutePositionNormalized), global::Norvivio.Bl.Ptz.AbsolutePositionNormalized.Parser, new[]{ "Pan", "Tilt", "Zoom", "Mask" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest), global::Norvivio.Bl.Ptz.AbsoluteMoveRequest.Parser, new[]{ "AccessPoint", "SessionId", "AbsolutePosition" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest), global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest.Parser, new[]{ "AccessPoint", "SessionId", "AbsolutePosition" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetPositionInformationRequest), global::Norvivio.Bl.Ptz.GetPositionInformationRequest.Parser, new[]{ "AccessPoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetPositionInformationResponse), global::Norvivio.Bl.Ptz.GetPositionInformationResponse.Parser, new[]{ "AbsolutePosition" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse), global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse.Parser, new[]{ "AbsolutePosition" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.SetPresetRequest), global::Norvivio.Bl.Ptz.SetPresetRequest.Parser, new[]{ "AccessPoint", "SessionId", "Position", "Label" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PointMoveRequest), global::Norvivio.Bl.Ptz.PointMoveRequest.Parser, new[]{ "AccessPoint", "SessionId", "Point" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AreaZoomRequest), global::Norvivio.Bl.Ptz.AreaZoomRequest.Parser, new[]{ "AccessPoint", "SessionId", "Rectangle" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PresetCollectionResponse), global::Norvivio.Bl.Ptz.PresetCollectionResponse.Parser, new[]{ "PresetInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.Preset), global::Norvivio.Bl.Ptz.Preset.Parser, new[]{ "Label", "SavedOnDevice", "AbsolutePan", "AbsoluteTilt", "AbsoluteZoom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest), global::Norvivio.Bl.Ptz.GetPresetsInfoRequest.Parser, new[]{ "AccessPoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.ConfigurePresetRequest), global::Norvivio.Bl.Ptz.ConfigurePresetRequest.Parser, new[]{ "AccessPoint", "Position", "Preset" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GoPresetRequest), global::Norvivio.Bl.Ptz.GoPresetRequest.Parser, new[]{ "AccessPoint", "SessionId", "Position", "Speed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.RemovePresetRequest), global::Norvivio.Bl.Ptz.RemovePresetRequest.Parser, new[]{ "AccessPoint", "SessionId", "Position" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest), global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest.Parser, new[]{ "AccessPoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse), global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse.Parser, new[]{ "Operations" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest), global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest.Parser, new[]{ "AccessPoint", "SessionId", "Operation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse), global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetToursRequest), global::Norvivio.Bl.Ptz.GetToursRequest.Parser, new[]{ "AccessPoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetToursResponse), global::Norvivio.Bl.Ptz.GetToursResponse.Parser, new[]{ "ErrorCode", "Tours" }, null, new[]{ typeof(global::Norvivio.Bl.Ptz.GetToursResponse.Types.EErrorCode), typeof(global::Norvivio.Bl.Ptz.GetToursResponse.Types.ETourState) }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetToursResponse.Types.Tour), global::Norvivio.Bl.Ptz.GetToursResponse.Types.Tour.Parser, new[]{ "Name", "State" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetTourPointsRequest), global::Norvivio.Bl.Ptz.GetTourPointsRequest.Parser, new[]{ "AccessPoint", "TourName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PresetInfo), global::Norvivio.Bl.Ptz.PresetInfo.Parser, new[]{ "Label", "Position", "Name", "SavedOnDevice", "AbsolutePan", "AbsoluteTilt", "AbsoluteZoom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PresetCollection), global::Norvivio.Bl.Ptz.PresetCollection.Parser, new[]{ "PresetInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetTourPointsResponse), global::Norvivio.Bl.Ptz.GetTourPointsResponse.Parser, new[]{ "PresetCollection" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PlayTourRequest), global::Norvivio.Bl.Ptz.PlayTourRequest.Parser, new[]{ "AccessPoint", "SessionId", "TourName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PlayTourResponse), global::Norvivio.Bl.Ptz.PlayTourResponse.Parser, new[]{ "ErrorCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.StopTourRequest), global::Norvivio.Bl.Ptz.StopTourRequest.Parser, new[]{ "AccessPoint", "SessionId", "TourName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.StopTourResponse), global::Norvivio.Bl.Ptz.StopTourResponse.Parser, new[]{ "ErrorCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.StartFillTourRequest), global::Norvivio.Bl.Ptz.StartFillTourRequest.Parser, new[]{ "AccessPoint", "SessionId", "TourName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.StartFillTourResponse), global::Norvivio.Bl.Ptz.StartFillTourResponse.Parser, new[]{ "ErrorCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.SetTourPointRequest), global::Norvivio.Bl.Ptz.SetTourPointRequest.Parser, new[]{ "AccessPoint", "SessionId", "PresetName", "DwellTime", "MoveSpeed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.SetTourPointResponse), global::Norvivio.Bl.Ptz.SetTourPointResponse.Parser, new[]{ "ErrorCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.StopFillTourRequest), global::Norvivio.Bl.Ptz.StopFillTourRequest.Parser, new[]{ "AccessPoint", "SessionId", "TourName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.StopFillTourResponse), global::Norvivio.Bl.Ptz.StopFillTourResponse.Parser, new[]{ "ErrorCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.RemoveTourRequest), global::Norvivio.Bl.Ptz.RemoveTourRequest.Parser, new[]{ "AccessPoint", "SessionId", "TourName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.RemoveTourResponse), global::Norvivio.Bl.Ptz.RemoveTourResponse.Parser, new[]{ "ErrorCode" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
