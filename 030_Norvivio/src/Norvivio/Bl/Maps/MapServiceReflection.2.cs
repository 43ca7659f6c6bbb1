#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Maps {

  /// <summary>Holder for reflection information generated from norvivio/bl/maps/MapService.proto</summary>
  public static class MapServiceReflection {
    #region Descriptor
    /// <summary>
    /// Written only by the static constructor, once. No caller can see it as null, because the
    /// runtime finishes the type initializer before any outside read of Descriptor. If the
    /// initializer throws, for example on bad bytes or a dependency mismatch, the field stays
    /// unset, and every later access to the class raises TypeInitializationException instead of
    /// returning null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the one descriptor built for this file. Callers get the same instance on every read,
    /// so it can be used as a key or compared by reference. Reading it is what first triggers the
    /// static constructor when nothing else has touched the class yet.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No lock is needed here because the runtime runs the static constructor once, and other
      // threads wait for it to finish before they reach this getter.
      get { return descriptor; }
    }
    /// <summary>
    /// An explicit static constructor means the runtime starts initialization exactly on first
    /// access to a static member, not at some earlier time of its choosing. The steps inside must
    /// stay in order: decode the bytes first, then build the descriptor from them and the
    /// dependency descriptors. Reading the two dependency Descriptor properties here runs their own
    /// initializers first, so imported types exist before this file's fields refer to them.
    /// </summary>
    static MapServiceReflection() {
      // The Base64 pieces are joined into one string before decoding, so how the text is split
      // across lines does not matter, only the joined result. The decoded bytes are a serialized
      // FileDescriptorProto, and only the protobuf runtime reads them in the next statement. A bad
      // character or wrong padding would throw FormatException here, which fails the whole type
      // initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJheHhvbnNvZnQvYmwvbWFwcy9NYXBTZXJ2aWNlLnByb3RvEhFheHhvbnNv",
            "ZnQuYmwubWFwcxocZ29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90bxonYXh4",
            "b25zb2Z0L2JsL3ByaW1pdGl2ZS9QcmltaXRpdmVzLnByb3RvIk4KC0ZpZWxk",
            "T2ZWaWV3Eg0KBWFuZ2xlGAEgASgBEjAKCWRpcmVjdGlvbhgCIAEoCzIdLmF4",
            "eG9uc29mdC5ibC5wcmltaXRpdmUuUG9pbnQiXgoGTWFya2VyEi8KCHBvc2l0",
            "aW9uGAEgASgLMh0uYXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5Qb2ludBIMCgRu",
            "YW1lGAIgASgJEhUKDWRpc3BsYXlfdGl0bGUYAyABKAgiwAEKF0ltbWVyc2lv",
            "bk1vZGVQb2ludHNMaW5rEjIKC3ZpZGVvX3BvaW50GAEgASgLMh0uYXh4b25z",
            "b2Z0LmJsLnByaW1pdGl2ZS5Qb2ludBI/Chh2aWRlb19tb25pdG9yX3ZpZXdf",
            "cG9pbnQYAiABKAsyHS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlBvaW50EjAK",
            "CW1hcF9wb2ludBgDIAEoCzIdLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuUG9p",
            "bnQimwEKDUltbWVyc2lvbkRhdGESLwoIcG9zaXRpb24YASABKAsyHS5heHhv",
            "bnNvZnQuYmwucHJpbWl0aXZlLlBvaW50EhAKCGhhc196b29tGAIgASgIEgwK",
            "BHpvb20YAyABKAUSOQoFbGlua3MYCiADKAsyKi5heHhvbnNvZnQuYmwubWFw",
            "cy5JbW1lcnNpb25Nb2RlUG9pbnRzTGluayJJChVWaWRlb0ZyYW1lQXJyYW5n",
            "ZW1lbnQSDwoHaW5jbGluZRgBIAEoARIQCghkaXN0YW5jZRgCIAEoARINCgVh",
            "bmdsZRgDIAEoASLwAQoMQ2FtZXJhTWFya2VyEikKBm1hcmtlchgBIAEoCzIZ",
            "LmF4eG9uc29mdC5ibC5tYXBzLk1hcmtlchI1Cg1maWVsZF9vZl92aWV3GAIg",
            "ASgLMh4uYXh4b25zb2Z0LmJsLm1hcHMuRmllbGRPZlZpZXcSMwoJaW1tZXJz",
            "aW9uGAMgASgLMiAuYXh4b25zb2Z0LmJsLm1hcHMuSW1tZXJzaW9uRGF0YRJJ",
            "Chd2aWRlb19mcmFtZV9hcnJhbmdlbWVudBgEIAEoCzIoLmF4eG9uc29mdC5i",
            "bC5tYXBzLlZpZGVvRnJhbWVBcnJhbmdlbWVudCLRAgoPQ29tcG9uZW50TWFy",
            "a2VyEikKBm1hcmtlchgBIAEoCzIZLmF4eG9uc29mdC5ibC5tYXBzLk1hcmtl",
            "chIOCgZwYXJlbnQYAiABKAkSEQoJcGlubmVkX3RvGAMgASgJEkMKDnBpbm5l",
            "ZF90b19lZGdlGAQgASgOMisuYXh4b25zb2Z0LmJsLm1hcHMuQ29tcG9uZW50",
            "TWFya2VyLkVQaW5FZGdlEhsKE3Bpbl90b19jYW1lcmFfaW5kZXgYBSABKAUS",
            "EAoIZGlzdGFuY2UYBiABKAUiLQoORUNvbXBvbmVudFR5cGUSDQoJQ1RfU0VO",
            "U09SEAASDAoIQ1RfUkVMQVkQASJNCghFUGluRWRnZRILCgdQRV9OT05FEAAS",
            "CwoHUEVfTEVGVBABEgoKBlBFX1RPUBACEgwKCFBFX1JJR0hUEAMSDQoJUEVf",
            "Qk9UVE9NEAQiVAoQVHJhbnNpdGlvbk1hcmtlchIpCgZtYXJrZXIYASABKAsy",
            "GS5heHhvbnNvZnQuYmwubWFwcy5NYXJrZXISFQoNbGlua2VkX21hcF9pZBgC",
            "IAEoCSJAChNJbW1lcnNpb25Nb2RlTWFya2VyEikKBm1hcmtlchgBIAEoCzIZ",
            "LmF4eG9uc29mdC5ibC5tYXBzLk1hcmtlciJgCgxNYXBJbWFnZU1ldGESEQoJ",
            "ZmlsZV9uYW1lGAEgASgJEhEKCW1pbWVfdHlwZRgCIAEoCRIqCgRzaXplGAMg",
            "ASgLMhwuYXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5TaXplIn8KB01hcE1ldGES",
            "CgoCaWQYASABKAkSDAoEbmFtZRgCIAEoCRIxCgR0eXBlGAMgASgOMiMuYXh4",
            "b25zb2Z0LmJsLm1hcHMuTWFwTWV0YS5FTWFwVHlwZSInCghFTWFwVHlwZRIO",
            "CgpNQVBfUkFTVEVSEAASCwoHTUFQX0dFTxABIrkDCgNNYXASKAoEbWV0YRgB",
            "IAEoCzIaLmF4eG9uc29mdC5ibC5tYXBzLk1hcE1ldGESLwoIcG9zaXRpb24Y",
            "AiABKAsyHS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlBvaW50EgwKBHpvb20Y",
            "AyABKAUSEwoLcHJvdmlkZXJfaWQYBCABKAkSMwoKaW1hZ2VfbWV0YRgFIAEo",
            "CzIfLmF4eG9uc29mdC5ibC5tYXBzLk1hcEltYWdlTWV0YRI3Cg5jYW1lcmFf",
            "bWFya2VycxgQIAMoCzIfLmF4eG9uc29mdC5ibC5tYXBzLkNhbWVyYU1hcmtl",
            "chI9ChFjb21wb25lbnRfbWFya2VycxgRIAMoCzIiLmF4eG9uc29mdC5ibC5t",
            "YXBzLkNvbXBvbmVudE1hcmtlchI/ChJ0cmFuc2l0aW9uX21hcmtlcnMYEiAD",
            "KAsyIy5heHhvbnNvZnQuYmwubWFwcy5UcmFuc2l0aW9uTWFya2VyEkYKFmlt",
            "bWVyc2lvbl9tb2RlX21hcmtlcnMYEyADKAsyJi5heHhvbnNvZnQuYmwubWFw",
            "cy5JbW1lcnNpb25Nb2RlTWFya2VyIrEBCgpNYXBTaGFyaW5nEjgKBGtpbmQY",
            "ASABKA4yKi5heHhvbnNvZnQuYmwubWFwcy5NYXBTaGFyaW5nLkVTaGFyaW5n",
            "S2luZBIUCgxzaGFyZWRfcm9sZXMYAiADKAkSDQoFb3duZXIYAyABKAkiRAoM",
            "RVNoYXJpbmdLaW5kEgoKBlNLX0FOWRAAEhUKEVNLX1NQRUNJRklDX1JPTEVT",
            "EAESEQoNU0tfTk9UX1NIQVJFRBACIhkKCE1hcEltYWdlEg0KBWltYWdlGAEg",
            "ASgMImwKB01hcEZ1bGwSDAoEZXRhZxgBIAEoCRIjCgNtYXAYAiABKAsyFi5h",
            "eHhvbnNvZnQuYmwubWFwcy5NYXASLgoHc2hhcmluZxgDIAEoCzIdLmF4eG9u",
            "c29mdC5ibC5tYXBzLk1hcFNoYXJpbmciEQoPTGlzdE1hcHNSZXF1ZXN0IjwK",
            "EExpc3RNYXBzUmVzcG9uc2USKAoEbWFwcxgBIAMoCzIaLmF4eG9uc29mdC5i",
            "bC5tYXBzLk1hcE1ldGEiJgoTQmF0Y2hHZXRNYXBzUmVxdWVzdBIPCgdtYXBf",
            "aWRzGAEgAygJIlkKFEJhdGNoR2V0TWFwc1Jlc3BvbnNlEikKBWl0ZW1zGAEg",
            "AygLMhouYXh4b25zb2Z0LmJsLm1hcHMuTWFwRnVsbBIWCg5mYWlsZWRfbWFw",
            "X2lkcxgCIAMoCSKQAQoJQ3JlYXRlTWFwEiMKA21hcBgBIAEoCzIWLmF4eG9u",
            "c29mdC5ibC5tYXBzLk1hcBIuCgdzaGFyaW5nGAIgASgLMh0uYXh4b25zb2Z0",
            "LmJsLm1hcHMuTWFwU2hhcmluZxIuCgltYXBfaW1hZ2UYAyABKAsyGy5heHhv",
            "bnNvZnQuYmwubWFwcy5NYXBJbWFnZSJOCglVcGRhdGVNYXASDAoEZXRhZxgB",
            "IAEoCRIOCgZtYXBfaWQYAiABKAkSIwoDbWFwGAMgASgLMhYuYXh4b25zb2Z0",
            "LmJsLm1hcHMuTWFwImAKEFVwZGF0ZU1hcFNoYXJpbmcSDAoEZXRhZxgBIAEo",
            "CRIOCgZtYXBfaWQYAiABKAkSLgoHc2hhcmluZxgDIAEoCzIdLmF4eG9uc29m",
            "dC5ibC5tYXBzLk1hcFNoYXJpbmciWgoOVXBkYXRlTWFwSW1hZ2USDAoEZXRh",
            "ZxgBIAEoCRIOCgZtYXBfaWQYAiABKAkSKgoFaW1hZ2UYAyABKAsyGy5heHhv",
            "bnNvZnQuYmwubWFwcy5NYXBJbWFnZSIzCg9VcGRhdGVNYXBzT3JkZXISDgoG",
            "bWFwX2lkGAEgASgJEhAKCHBvc2l0aW9uGAIgASgFItECChFDaGFuZ2VNYXBz",
            "UmVxdWVzdBIwCgphZGRlZF9tYXBzGAEgAygLMhwuYXh4b25zb2Z0LmJsLm1h",
            "cHMuQ3JlYXRlTWFwEjIKDHVwZGF0ZWRfbWFwcxgCIAMoCzIcLmF4eG9uc29m",
            "dC5ibC5tYXBzLlVwZGF0ZU1hcBJBChR1cGRhdGVkX21hcF9zaGFyaW5ncxgD",
            "IAMoCzIjLmF4eG9uc29mdC5ibC5tYXBzLlVwZGF0ZU1hcFNoYXJpbmcSPQoS",
            "dXBkYXRlZF9tYXBfaW1hZ2VzGAQgAygLMiEuYXh4b25zb2Z0LmJsLm1hcHMu",
            "VXBkYXRlTWFwSW1hZ2USPgoSdXBkYXRlZF9tYXBzX29yZGVyGAUgAygLMiIu",
            "YXh4b25zb2Z0LmJsLm1hcHMuVXBkYXRlTWFwc09yZGVyEhQKDHJlbW92ZWRf",
            "bWFwcxgGIAMoCSIUChJDaGFuZ2VNYXBzUmVzcG9uc2UiJAoSR2V0TWFwSW1h",
            "Z2VSZXF1ZXN0Eg4KBm1hcF9pZBgBIAEoCSJPChNHZXRNYXBJbWFnZVJlc3Bv",
            "bnNlEgwKBGV0YWcYASABKAkSKgoFaW1hZ2UYAiABKAsyGy5heHhvbnNvZnQu",
            "YmwubWFwcy5NYXBJbWFnZTLdAwoKTWFwU2VydmljZRJlCghMaXN0TWFwcxIi",
            "LmF4eG9uc29mdC5ibC5tYXBzLkxpc3RNYXBzUmVxdWVzdBojLmF4eG9uc29m",
            "dC5ibC5tYXBzLkxpc3RNYXBzUmVzcG9uc2UiEILT5JMCChIIL3YxL21hcHMS",
            "egoMQmF0Y2hHZXRNYXBzEiYuYXh4b25zb2Z0LmJsLm1hcHMuQmF0Y2hHZXRN",
            "YXBzUmVxdWVzdBonLmF4eG9uc29mdC5ibC5tYXBzLkJhdGNoR2V0TWFwc1Jl",
            "c3BvbnNlIhmC0+STAhMSES92MS9tYXBzOmJhdGNoR2V0Em4KCkNoYW5nZU1h",
            "cHMSJC5heHhvbnNvZnQuYmwubWFwcy5DaGFuZ2VNYXBzUmVxdWVzdBolLmF4",
            "eG9uc29mdC5ibC5tYXBzLkNoYW5nZU1hcHNSZXNwb25zZSITgtPkkwINIggv",
            "djEvbWFwczoBKhJ8CgtHZXRNYXBJbWFnZRIlLmF4eG9uc29mdC5ibC5tYXBz",
            "LkdldE1hcEltYWdlUmVxdWVzdBomLmF4eG9uc29mdC5ibC5tYXBzLkdldE1h",
            "cEltYWdlUmVzcG9uc2UiHoLT5JMCGBIWL3YxL21hcF9pbWFnZS97bWFwX2lk",
            "fUIhWh9iaXRidWNrZXQub3JnL0F4eG9uc29mdC9ibC9tYXBzYgZwcm90bzM="));
      // The dependency array has two entries, the Google API annotations and PrimitivesReflection,
      // and Google.Protobuf checks them by name and position against the import list inside the
      // decoded bytes. The outer type info has a null type because it stands for the file, and its
      // 28 nested entries must follow the messages' order in the descriptor. Each property-name
      // list follows field order: CameraMarker's four names map to its fields one to four.
      // ListMapsRequest and ChangeMapsResponse pass null because they have no fields.
      // ComponentMarker, MapMeta and MapSharing also list their nested enum types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.FieldOfView), global::Norvivio.Bl.Maps.FieldOfView.Parser, new[]{ "Angle", "Direction" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.Marker), global::Norvivio.Bl.Maps.Marker.Parser, new[]{ "Position", "Name", "DisplayTitle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.ImmersionModePointsLink), global::Norvivio.Bl.Maps.ImmersionModePointsLink.Parser, new[]{ "VideoPoint", "VideoMonitorViewPoint", "MapPoint" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.ImmersionData), global::Norvivio.Bl.Maps.ImmersionData.Parser, new[]{ "Position", "HasZoom", "Zoom", "Links" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.VideoFrameArrangement), global::Norvivio.Bl.Maps.VideoFrameArrangement.Parser, new[]{ "Incline", "Distance", "Angle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.CameraMarker), global::Norvivio.Bl.Maps.CameraMarker.Parser, new[]{ "Marker", "FieldOfView", "Immersion", "VideoFrameArrangement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.ComponentMarker), global::Norvivio.Bl.Maps.ComponentMarker.Parser, new[]{ "Marker", "Parent", "PinnedTo", "PinnedToEdge", "PinToCameraIndex", "Distance" }, null, new[]{ typeof(global::Norvivio.Bl.Maps.ComponentMarker.Types.EComponentType), typeof(global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.TransitionMarker), global::Norvivio.Bl.Maps.TransitionMarker.Parser, new[]{ "Marker", "LinkedMapId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.ImmersionModeMarker), global::Norvivio.Bl.Maps.ImmersionModeMarker.Parser, new[]{ "Marker" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.MapImageMeta), global::Norvivio.Bl.Maps.MapImageMeta.Parser, new[]{ "FileName", "MimeType", "Size" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.MapMeta), global::Norvivio.Bl.Maps.MapMeta.Parser, new[]{ "Id", "Name", "Type" }, null, new[]{ typeof(global::Norvivio.Bl.Maps.MapMeta.Types.EMapType) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.Map), global::Norvivio.Bl.Maps.Map.Parser, new[]{ "Meta", "Position", "Zoom", "ProviderId", "ImageMeta", "CameraMarkers", "ComponentMarkers", "TransitionMarkers", "ImmersionModeMarkers" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.MapSharing), global::Norvivio.Bl.Maps.MapSharing.Parser, new[]{ "Kind", "SharedRoles", "Owner" }, null, new[]{ typeof(global::Norvivio.Bl.Maps.MapSharing.Types.ESharingKind) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.MapImage), global::Norvivio.Bl.Maps.MapImage.Parser, new[]{ "Image" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.MapFull), global::Norvivio.Bl.Maps.MapFull.Parser, new[]{ "Etag", "Map", "Sharing" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.ListMapsRequest), global::Norvivio.Bl.Maps.ListMapsRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.ListMapsResponse), global::Norvivio.Bl.Maps.ListMapsResponse.Parser, new[]{ "Maps" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.BatchGetMapsRequest), global::Norvivio.Bl.Maps.BatchGetMapsRequest.Parser, new[]{ "MapIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.BatchGetMapsResponse), global::Norvivio.Bl.Maps.BatchGetMapsResponse.Parser, new[]{ "Items", "FailedMapIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.CreateMap), global::Norvivio.Bl.Maps.CreateMap.Parser, new[]{ "Map", "Sharing", "MapImage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.UpdateMap), global::Norvivio.Bl.Maps.UpdateMap.Parser, new[]{ "Etag", "MapId", "Map" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.UpdateMapSharing), global::Norvivio.Bl.Maps.UpdateMapSharing.Parser, new[]{ "Etag", "MapId", "Sharing" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.UpdateMapImage), global::Norvivio.Bl.Maps.UpdateMapImage.Parser, new[]{ "Etag", "MapId", "Image" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.UpdateMapsOrder), global::Norvivio.Bl.Maps.UpdateMapsOrder.Parser, new[]{ "MapId", "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.ChangeMapsRequest), global::Norvivio.Bl.Maps.ChangeMapsRequest.Parser, new[]{ "AddedMaps", "UpdatedMaps", "UpdatedMapSharings", "UpdatedMapImages", "UpdatedMapsOrder", "RemovedMaps" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.ChangeMapsResponse), global::Norvivio.Bl.Maps.ChangeMapsResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.GetMapImageRequest), global::Norvivio.Bl.Maps.GetMapImageRequest.Parser, new[]{ "MapId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Maps.GetMapImageResponse), global::Norvivio.Bl.Maps.GetMapImageResponse.Parser, new[]{ "Etag", "Image" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
