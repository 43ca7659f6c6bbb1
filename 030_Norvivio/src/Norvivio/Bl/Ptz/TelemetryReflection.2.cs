/*
 * Builds, once per process, the protobuf file descriptor that the Norvivio.Bl.Ptz message classes
 * and their service rely on for reflection, and exposes it through a static property. A static
 * constructor turns a Base64 text of the serialized descriptor into bytes. It then passes those
 * bytes to the protobuf runtime together with the descriptors this one depends on and one type
 * entry per generated message class. No call order is needed from callers, because the runtime
 * runs the static constructor before the first read of Descriptor. Every later read returns the
 * same object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Ptz {

  /// <summary>Holder for reflection information generated from norvivio/bl/ptz/Telemetry.proto</summary>
  public static class TelemetryReflection {

    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/ptz/Telemetry.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Never null on a normal return, since the static constructor always assigns the field
      // before any static member can be used. If that constructor throws, this read and every
      // later use of the class fail with a TypeInitializationException that wraps the first error.
      get { return descriptor; }
    }
    /// <summary>
    /// Set exactly once, by the static constructor, and never reassigned, so all callers share one
    /// descriptor instance. Message classes and service code that look up their descriptors through
    /// this property all see the same object graph.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once per application domain and blocks other
    /// threads until it finishes, so building the descriptor needs no locking of its own. Reading
    /// the dependency Descriptor properties inside it also forces those classes to initialize
    /// first. Their descriptors therefore exist before this one is linked against them.
    /// </summary>
    static TelemetryReflection() {
      // The serialized descriptor is split into many short string literals and joined with
      // string.Concat before decoding, so the exact sequence and content of the pieces matter.
      // Changing, dropping or reordering any piece alters the decoded bytes. FromBase64String
      // throws FormatException on malformed text, which would abort the static constructor and
      // leave the whole class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBheHhvbnNvZnQvYmwvcHR6L1RlbGVtZXRyeS5wcm90bxIQYXh4b25zb2Z0",
            "LmJsLnB0ehocZ29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90bxobZ29vZ2xl",
            "L3Byb3RvYnVmL2VtcHR5LnByb3RvGiZheHhvbnNvZnQvYmwvcHR6L1RlbGVt",
            "ZXRyeUhlbHBlci5wcm90bxonYXh4b25zb2Z0L2JsL3ByaW1pdGl2ZS9Qcmlt",
            "aXRpdmVzLnByb3RvIogBCgtNb3ZlUmVxdWVzdBIUCgxhY2Nlc3NfcG9pbnQY",
            "ASABKAkSEgoKc2Vzc2lvbl9pZBgCIAEoBRIsCgRtb2RlGAMgASgLMh4uYXh4",
            "b25zb2Z0LmJsLnB0ei5DYXBhYmlsaXRpZXMSDwoHdmFsX3BhbhgEIAEoARIQ",
            "Cgh2YWxfdGlsdBgFIAEoASI+ChZVc2VyU2Vzc2lvbkluZm9ybWF0aW9uEhEK",
            "CXVzZXJfbmFtZRgBIAEoCRIRCglob3N0X25hbWUYAiABKAkiQAoVQWNxdWly",
            "ZVNlc3Npb25SZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRIRCglob3N0",
            "X25hbWUYAiABKAkikQIKFkFjcXVpcmVTZXNzaW9uUmVzcG9uc2USEgoKc2Vz",
            "c2lvbl9pZBgBIAEoBRJDChF1c2VyX3Nlc3Npb25faW5mbxgCIAEoCzIoLmF4",
            "eG9uc29mdC5ibC5wdHouVXNlclNlc3Npb25JbmZvcm1hdGlvbhJHCgplcnJv",
            "cl9jb2RlGAMgASgOMjMuYXh4b25zb2Z0LmJsLnB0ei5BY3F1aXJlU2Vzc2lv",
            "blJlc3BvbnNlLkVFcnJvckNvZGUiVQoKRUVycm9yQ29kZRIMCghOb3RFcnJv",
            "chAAEhYKElNlc3Npb25VbmF2YWlsYWJsZRABEhAKDEdlbmVyYWxFcnJvchAC",
            "Eg8KC1ByZXNldEVycm9yEAMiOwoPU2Vzc2lvbmVSZXF1ZXN0EhQKDGFjY2Vz",
            "c19wb2ludBgBIAEoCRISCgpzZXNzaW9uX2lkGAIgASgFIiMKEUtlZXBBbGl2",
            "ZVJlc3BvbnNlEg4KBnJlc3VsdBgBIAEoCCIxChlJc1Nlc3Npb25BdmFpbGFi",
            "bGVSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCSJ3ChpJc1Nlc3Npb25B",
            "dmFpbGFibGVSZXNwb25zZRIUCgxpc19hdmFpbGFibGUYASABKAgSQwoRdXNl",
            "cl9zZXNzaW9uX2luZm8YAiABKAsyKC5heHhvbnNvZnQuYmwucHR6LlVzZXJT",
            "ZXNzaW9uSW5mb3JtYXRpb24idgoNQ29tbW9uUmVxdWVzdBIUCgxhY2Nlc3Nf",
            "cG9pbnQYASABKAkSEgoKc2Vzc2lvbl9pZBgCIAEoBRIsCgRtb2RlGAMgASgL",
            "Mh4uYXh4b25zb2Z0LmJsLnB0ei5DYXBhYmlsaXRpZXMSDQoFdmFsdWUYBCAB",
            "KAEiNQoJU2Vzc2lvbklEEhQKDGFjY2Vzc19wb2ludBgBIAEoCRISCgpzZXNz",
            "aW9uX2lkGAIgASgFIkkKEEFic29sdXRlUG9zaXRpb24SCwoDcGFuGAEgASgF",
            "EgwKBHRpbHQYAiABKAUSDAoEem9vbRgDIAEoBRIMCgRtYXNrGAQgASgFIn4K",
            "E0Fic29sdXRlTW92ZVJlcXVlc3QSFAoMYWNjZXNzX3BvaW50GAEgASgJEhIK",
            "CnNlc3Npb25faWQYAiABKAUSPQoRYWJzb2x1dGVfcG9zaXRpb24YAyABKAsy",
            "Ii5heHhvbnNvZnQuYmwucHR6LkFic29sdXRlUG9zaXRpb24iNQodR2V0UG9z",
            "aXRpb25JbmZvcm1hdGlvblJlcXVlc3QSFAoMYWNjZXNzX3BvaW50GAEgASgJ",
            "Il8KHkdldFBvc2l0aW9uSW5mb3JtYXRpb25SZXNwb25zZRI9ChFhYnNvbHV0",
            "ZV9wb3NpdGlvbhgBIAEoCzIiLmF4eG9uc29mdC5ibC5wdHouQWJzb2x1dGVQ",
            "b3NpdGlvbiJdChBTZXRQcmVzZXRSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgB",
            "IAEoCRISCgpzZXNzaW9uX2lkGAIgASgFEhAKCHBvc2l0aW9uGAMgASgFEg0K",
            "BWxhYmVsGAQgASgJImoKEFBvaW50TW92ZVJlcXVlc3QSFAoMYWNjZXNzX3Bv",
            "aW50GAEgASgJEhIKCnNlc3Npb25faWQYAiABKAUSLAoFcG9pbnQYAyABKAsy",
            "HS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlBvaW50InEKD0FyZWFab29tUmVx",
            "dWVzdBIUCgxhY2Nlc3NfcG9pbnQYASABKAkSEgoKc2Vzc2lvbl9pZBgCIAEo",
            "BRI0CglyZWN0YW5nbGUYAyABKAsyIS5heHhvbnNvZnQuYmwucHJpbWl0aXZl",
            "LlJlY3RhbmdsZSItCgpQcmVzZXRJbmZvEg0KBWxhYmVsGAEgASgJEhAKCHBv",
            "c2l0aW9uGAIgASgFIk0KGFByZXNldENvbGxlY3Rpb25SZXNwb25zZRIxCgtw",
            "cmVzZXRfaW5mbxgBIAMoCzIcLmF4eG9uc29mdC5ibC5wdHouUHJlc2V0SW5m",
            "byJ0CgZQcmVzZXQSDQoFbGFiZWwYASABKAkSFwoPc2F2ZWRfb25fZGV2aWNl",
            "GAIgASgIEhQKDGFic29sdXRlX3BhbhgDIAEoBRIVCg1hYnNvbHV0ZV90aWx0",
            "GAQgASgFEhUKDWFic29sdXRlX3pvb20YBSABKAUiLQoVR2V0UHJlc2V0c0lu",
            "Zm9SZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCSJqChZDb25maWd1cmVQ",
            "cmVzZXRSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRIQCghwb3NpdGlv",
            "bhgCIAEoBRIoCgZwcmVzZXQYAyABKAsyGC5heHhvbnNvZnQuYmwucHR6LlBy",
            "ZXNldCJcCg9Hb1ByZXNldFJlcXVlc3QSFAoMYWNjZXNzX3BvaW50GAEgASgJ",
            "EhIKCnNlc3Npb25faWQYAiABKAUSEAoIcG9zaXRpb24YAyABKAUSDQoFc3Bl",
            "ZWQYBCABKAEiUQoTUmVtb3ZlUHJlc2V0UmVxdWVzdBIUCgxhY2Nlc3NfcG9p",
            "bnQYASABKAkSEgoKc2Vzc2lvbl9pZBgCIAEoBRIQCghwb3NpdGlvbhgDIAEo",
            "BTKLDAoQVGVsZW1ldHJ5U2VydmljZRJlChBBY3F1aXJlU2Vzc2lvbklkEicu",
            "YXh4b25zb2Z0LmJsLnB0ei5BY3F1aXJlU2Vzc2lvblJlcXVlc3QaKC5heHhv",
            "bnNvZnQuYmwucHR6LkFjcXVpcmVTZXNzaW9uUmVzcG9uc2USUwoJS2VlcEFs",
            "aXZlEiEuYXh4b25zb2Z0LmJsLnB0ei5TZXNzaW9uZVJlcXVlc3QaIy5heHhv",
            "bnNvZnQuYmwucHR6LktlZXBBbGl2ZVJlc3BvbnNlEk0KEFJlbGVhc2VTZXNz",
            "aW9uSWQSIS5heHhvbnNvZnQuYmwucHR6LlNlc3Npb25lUmVxdWVzdBoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRJvChJJc1Nlc3Npb25BdmFpbGFibGUSKy5h",
            "eHhvbnNvZnQuYmwucHR6LklzU2Vzc2lvbkF2YWlsYWJsZVJlcXVlc3QaLC5h",
            "eHhvbnNvZnQuYmwucHR6LklzU2Vzc2lvbkF2YWlsYWJsZVJlc3BvbnNlEj0K",
            "BE1vdmUSHS5heHhvbnNvZnQuYmwucHR6Lk1vdmVSZXF1ZXN0GhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5Ej8KBFpvb20SHy5heHhvbnNvZnQuYmwucHR6LkNv",
            "bW1vblJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSQAoFRm9jdXMS",
            "Hy5heHhvbnNvZnQuYmwucHR6LkNvbW1vblJlcXVlc3QaFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkSQAoJRm9jdXNBdXRvEhsuYXh4b25zb2Z0LmJsLnB0ei5T",
            "ZXNzaW9uSUQaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSPwoESXJpcxIfLmF4",
            "eG9uc29mdC5ibC5wdHouQ29tbW9uUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1",
            "Zi5FbXB0eRI/CghJcmlzQXV0bxIbLmF4eG9uc29mdC5ibC5wdHouU2Vzc2lv",
            "bklEGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Ek0KDEFic29sdXRlTW92ZRIl",
            "LmF4eG9uc29mdC5ibC5wdHouQWJzb2x1dGVNb3ZlUmVxdWVzdBoWLmdvb2ds",
            "ZS5wcm90b2J1Zi5FbXB0eRJ7ChZHZXRQb3NpdGlvbkluZm9ybWF0aW9uEi8u",
            "YXh4b25zb2Z0LmJsLnB0ei5HZXRQb3NpdGlvbkluZm9ybWF0aW9uUmVxdWVz",
            "dBowLmF4eG9uc29mdC5ibC5wdHouR2V0UG9zaXRpb25JbmZvcm1hdGlvblJl",
            "c3BvbnNlEkcKCVNldFByZXNldBIiLmF4eG9uc29mdC5ibC5wdHouU2V0UHJl",
            "c2V0UmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJTCg9Db25maWd1",
            "cmVQcmVzZXQSKC5heHhvbnNvZnQuYmwucHR6LkNvbmZpZ3VyZVByZXNldFJl",
            "cXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSRQoIR29QcmVzZXQSIS5h",
            "eHhvbnNvZnQuYmwucHR6LkdvUHJlc2V0UmVxdWVzdBoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRJNCgxSZW1vdmVQcmVzZXQSJS5heHhvbnNvZnQuYmwucHR6",
            "LlJlbW92ZVByZXNldFJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkS",
            "RwoJUG9pbnRNb3ZlEiIuYXh4b25zb2Z0LmJsLnB0ei5Qb2ludE1vdmVSZXF1",
            "ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EkUKCEFyZWFab29tEiEuYXh4",
            "b25zb2Z0LmJsLnB0ei5BcmVhWm9vbVJlcXVlc3QaFi5nb29nbGUucHJvdG9i",
            "dWYuRW1wdHkSZQoOR2V0UHJlc2V0c0luZm8SJy5heHhvbnNvZnQuYmwucHR6",
            "LkdldFByZXNldHNJbmZvUmVxdWVzdBoqLmF4eG9uc29mdC5ibC5wdHouUHJl",
            "c2V0Q29sbGVjdGlvblJlc3BvbnNlQiBaHmJpdGJ1Y2tldC5vcmcvQXh4b25z",
            "b2Z0L2JsL3B0emIGcHJvdG8z"));
      // FromGeneratedCode parses the bytes and resolves the type names they mention against the
      // four dependency descriptors in the array, so a dependency missing from that array makes
      // the build fail. The GeneratedClrTypeInfo entries are matched by position to the top-level
      // messages in the descriptor, so their order must follow the declaration order in the
      // serialized data. Each string array lists the CLR property names for that message's fields
      // in field order, for example MoveRequest maps to AccessPoint, SessionId, Mode, ValPan and
      // ValTilt. The fourth argument holds nested enum types, which is why only
      // AcquireSessionResponse supplies one, EErrorCode. The null parent entry marks the file
      // level, and a null oneof or nested-type slot means the message declares none.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Norvivio.Bl.Ptz.TelemetryHelperReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.MoveRequest), global::Norvivio.Bl.Ptz.MoveRequest.Parser, new[]{ "AccessPoint", "SessionId", "Mode", "ValPan", "ValTilt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.UserSessionInformation), global::Norvivio.Bl.Ptz.UserSessionInformation.Parser, new[]{ "UserName", "HostName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AcquireSessionRequest), global::Norvivio.Bl.Ptz.AcquireSessionRequest.Parser, new[]{ "AccessPoint", "HostName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AcquireSessionResponse), global::Norvivio.Bl.Ptz.AcquireSessionResponse.Parser, new[]{ "SessionId", "UserSessionInfo", "ErrorCode" }, null, new[]{ typeof(global::Norvivio.Bl.Ptz.AcquireSessionResponse.Types.EErrorCode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.SessioneRequest), global::Norvivio.Bl.Ptz.SessioneRequest.Parser, new[]{ "AccessPoint", "SessionId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.KeepAliveResponse), global::Norvivio.Bl.Ptz.KeepAliveResponse.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest), global::Norvivio.Bl.Ptz.IsSessionAvailableRequest.Parser, new[]{ "AccessPoint" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.IsSessionAvailableResponse), global::Norvivio.Bl.Ptz.IsSessionAvailableResponse.Parser, new[]{ "IsAvailable", "UserSessionInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.CommonRequest), global::Norvivio.Bl.Ptz.CommonRequest.Parser, new[]{ "AccessPoint", "SessionId", "Mode", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.SessionID), global::Norvivio.Bl.Ptz.SessionID.Parser, new[]{ "AccessPoint", "SessionId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AbsolutePosition), global::Norvivio.Bl.Ptz.AbsolutePosition.Parser, new[]{ "Pan", "Tilt", "Zoom", "Mask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest), global::Norvivio.Bl.Ptz.AbsoluteMoveRequest.Parser, new[]{ "AccessPoint", "SessionId", "AbsolutePosition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetPositionInformationRequest), global::Norvivio.Bl.Ptz.GetPositionInformationRequest.Parser, new[]{ "AccessPoint" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetPositionInformationResponse), global::Norvivio.Bl.Ptz.GetPositionInformationResponse.Parser, new[]{ "AbsolutePosition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.SetPresetRequest), global::Norvivio.Bl.Ptz.SetPresetRequest.Parser, new[]{ "AccessPoint", "SessionId", "Position", "Label" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PointMoveRequest), global::Norvivio.Bl.Ptz.PointMoveRequest.Parser, new[]{ "AccessPoint", "SessionId", "Point" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.AreaZoomRequest), global::Norvivio.Bl.Ptz.AreaZoomRequest.Parser, new[]{ "AccessPoint", "SessionId", "Rectangle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PresetInfo), global::Norvivio.Bl.Ptz.PresetInfo.Parser, new[]{ "Label", "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.PresetCollectionResponse), global::Norvivio.Bl.Ptz.PresetCollectionResponse.Parser, new[]{ "PresetInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.Preset), global::Norvivio.Bl.Ptz.Preset.Parser, new[]{ "Label", "SavedOnDevice", "AbsolutePan", "AbsoluteTilt", "AbsoluteZoom" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest), global::Norvivio.Bl.Ptz.GetPresetsInfoRequest.Parser, new[]{ "AccessPoint" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.ConfigurePresetRequest), global::Norvivio.Bl.Ptz.ConfigurePresetRequest.Parser, new[]{ "AccessPoint", "Position", "Preset" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.GoPresetRequest), global::Norvivio.Bl.Ptz.GoPresetRequest.Parser, new[]{ "AccessPoint", "SessionId", "Position", "Speed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Ptz.RemovePresetRequest), global::Norvivio.Bl.Ptz.RemovePresetRequest.Parser, new[]{ "AccessPoint", "SessionId", "Position" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
