/*
 * Defines the protobuf file descriptor for the realtime recognizer schema and the Image message
 * class, which reads and writes itself in the protobuf binary format. A static constructor decodes
 * an embedded Base64 blob into a FileDescriptor. It links that descriptor to the Events descriptor
 * and to the CLR types of each enum and message in declaration order, so Image.Descriptor can
 * fetch its own descriptor by index. Image carries four scalar fields. Output goes through
 * WriteTo, InternalWriteTo and CalculateSize, input through MergeFrom and InternalMergeFrom, and
 * each of these skips fields that hold their default value. Tags the parser does not handle are
 * kept in _unknownFields and written back out, so they survive a parse and re-serialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Grpc.Core;
using Google.Protobuf;

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Norvivio.Bl.Realtimerecognizer {
  /// <summary>
  /// Holds the file-level descriptor for the schema; message classes reach their own descriptors
  /// through it, so it must be built before any of them reports its Descriptor.
  /// </summary>
  public static class RealtimeRecognizerReflection {

    #region Descriptor
    /// <summary>
    /// Assigned once by the static constructor and never reassigned here; the runtime runs that
    /// constructor before the first access to Descriptor.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Decodes the embedded serialized descriptor, then binds it to its dependency list and to the
    /// CLR types that implement each enum and message.
    /// </summary>
    static RealtimeRecognizerReflection() {
      // The pieces are joined by Concat before Base64 decoding, so changing any single piece
      // alters the whole descriptor, and a broken one makes FromGeneratedCode fail during type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjhheHhvbnNvZnQvYmwvcmVhbHRpbWVSZWNvZ25pemVyL1JlYWx0aW1lUmVj",
            "b2duaXplci5wcm90bxIfYXh4b25zb2Z0LmJsLnJlYWx0aW1lcmVjb2duaXpl",
            "chogYXh4b25zb2Z0L2JsL2V2ZW50cy9FdmVudHMucHJvdG8iSwoFSW1hZ2US",
            "CgoCaWQYASABKAkSCwoDcmF3GAIgASgMEgwKBG1vcmUYAyABKAgSGwoTdG90",
            "YWxfcmF3X2RhdGFfc2l6ZRgGIAEoAyJACgZJbWFnZXMSNgoGaW1hZ2VzGAEg",
            "AygLMiYuYXh4b25zb2Z0LmJsLnJlYWx0aW1lcmVjb2duaXplci5JbWFnZSLM",
            "AQoIRmFjZU1ldGESCwoDYWdlGAEgASgFElAKBmdlbmRlchgCIAEoDjJALmF4",
            "eG9uc29mdC5ibC5ldmVudHMuRGV0ZWN0b3JFdmVudC5GYWNlUmVjb2duaXRp",
            "b25SZXN1bHQuRUdlbmRlchIRCglmdWxsX25hbWUYAyABKAkSDQoFdGl0bGUY",
            "BCABKAkSEgoKZGVwYXJ0bWVudBgFIAEoCRIPCgdjb21tZW50GAYgASgJEhoK",
            "EmFkZGl0aW9uYWxfY29tbWVudBgHIAEoCSK5AQoIRm9vZE1ldGESRgoJZm9v",
            "ZF90eXBlGAEgASgOMjMuYXh4b25zb2Z0LmJsLnJlYWx0aW1lcmVjb2duaXpl",
            "ci5Gb29kTWV0YS5FRm9vZFR5cGUiZQoJRUZvb2RUeXBlEg4KCkZUX1Vua25v",
            "d24QABIMCghGVF9EcmluaxABEg4KCkZUX1N0YXJ0ZXIQAhIMCghGVF9TYWxh",
            "ZBADEg0KCUZUX0VudHJlZRAEEg0KCUZUX0Jha2VyeRAFIrcBCgRNZXRhEgwK",
            "BG5hbWUYASABKAkSEwoLZGVzY3JpcHRpb24YAiABKAkSPgoJZmFjZV9tZXRh",
            "GB4gASgLMikuYXh4b25zb2Z0LmJsLnJlYWx0aW1lcmVjb2duaXplci5GYWNl",
            "TWV0YUgAEj4KCWZvb2RfbWV0YRgfIAEoCzIpLmF4eG9uc29mdC5ibC5yZWFs",
            "dGltZXJlY29nbml6ZXIuRm9vZE1ldGFIAEIMCgpleHRyYV9kYXRhIuYBCgRJ",
            "dGVtEgoKAmlkGAEgASgJEjcKBHR5cGUYAyABKA4yKS5heHhvbnNvZnQuYmwu",
            "cmVhbHRpbWVyZWNvZ25pemVyLkRhdGFUeXBlEjoKCWRhdGFfbWV0YRgKIAEo",
            "CzIlLmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIuTWV0YUgAEhUK",
            "C2RhdGFfc3RyaW5nGAsgASgJSAASPgoLZGF0YV9pbWFnZXMYDCABKAsyJy5h",
            "eHhvbnNvZnQuYmwucmVhbHRpbWVyZWNvZ25pemVyLkltYWdlc0gAQgYKBGRh",
            "dGEirAEKBExpc3QSCgoCaWQYASABKAkSDAoEbmFtZRgCIAEoCRITCgtkZXNj",
            "cmlwdGlvbhgDIAEoCRINCgVzY29yZRgEIAEoARIQCghpdGVtX2lkcxgFIAMo",
            "CRIaChJpdGVtX2lkc190b19yZW1vdmUYBiADKAkSOAoEdHlwZRgLIAEoDjIq",
            "LmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIuRUxpc3RUeXBlIqgB",
            "ChJDaGFuZ2VMaXN0c1JlcXVlc3QSOgoLYWRkZWRfbGlzdHMYASADKAsyJS5h",
            "eHhvbnNvZnQuYmwucmVhbHRpbWVyZWNvZ25pemVyLkxpc3QSPAoNY2hhbmdl",
            "ZF9saXN0cxgCIAMoCzIlLmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6",
            "ZXIuTGlzdBIYChByZW1vdmVkX2xpc3RfaWRzGAMgAygJItICChhDaGFuZ2VM",
            "aXN0c1N0cmVhbVJlcXVlc3QSPgoGc3RhdHVzGAEgASgOMi4uYXh4b25zb2Z0",
            "LmJsLnJlYWx0aW1lcmVjb2duaXplci5FUGFja2V0U3RhdHVzEjsKCmFkZGVk",
            "X2xpc3QYAiABKAsyJS5heHhvbnNvZnQuYmwucmVhbHRpbWVyZWNvZ25pemVy",
            "Lkxpc3RIABI9CgxjaGFuZ2VkX2xpc3QYAyABKAsyJS5heHhvbnNvZnQuYmwu",
            "cmVhbHRpbWVyZWNvZ25pemVyLkxpc3RIABJaCg1yZW1vdmVkX2xpc3RzGAQg",
            "ASgLMkEuYXh4b25zb2Z0LmJsLnJlYWx0aW1lcmVjb2duaXplci5DaGFuZ2VM",
            "aXN0c1N0cmVhbVJlcXVlc3QuTGlzdElkc0gAGhYKB0xpc3RJZHMSCwoDaWRz",
            "GAEgAygJQgYKBGRhdGEiKwoTQ2hhbmdlTGlzdHNSZXNwb25zZRIUCgxmYWls",
            "ZWRfbGlzdHMYASADKAkicQoZQ2hhbmdlTGlzdHNTdHJlYW1SZXNwb25zZRIU",
            "CgxmYWlsZWRfbGlzdHMYASADKAkSPgoGc3RhdHVzGAIgASgOMi4uYXh4b25z",
            "b2Z0LmJsLnJlYWx0aW1lcmVjb2duaXplci5FUGFja2V0U3RhdHVzIioKDlJl",
            "bW92ZWRJdGVtSWRzEhgKEHJlbW92ZWRfaXRlbV9pZHMYASADKAkioQIKEkNo",
            "YW5nZUl0ZW1zUmVxdWVzdBI+CgZzdGF0dXMYASABKA4yLi5heHhvbnNvZnQu",
            "YmwucmVhbHRpbWVyZWNvZ25pemVyLkVQYWNrZXRTdGF0dXMSOwoKYWRkZWRf",
            "aXRlbRgCIAEoCzIlLmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIu",
            "SXRlbUgAEj0KDGNoYW5nZWRfaXRlbRgDIAEoCzIlLmF4eG9uc29mdC5ibC5y",
            "ZWFsdGltZXJlY29nbml6ZXIuSXRlbUgAEkcKDHJlbW92ZWRfaXRlbRgEIAEo",
            "CzIvLmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIuUmVtb3ZlZEl0",
            "ZW1JZHNIAEIGCgRkYXRhIoIBChNDaGFuZ2VJdGVtc1Jlc3BvbnNlEj4KBnN0",
            "YXR1cxgBIAEoDjIuLmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIu",
            "RVBhY2tldFN0YXR1cxIUCgxmYWlsZWRfaXRlbXMYAiADKAkSFQoNZmFpbGVk",
            "X2ltYWdlcxgDIAMoCSJdCg9HZXRMaXN0c1JlcXVlc3QSEAoIbGlzdF9pZHMY",
            "ASADKAkSOAoEdHlwZRgCIAEoDjIqLmF4eG9uc29mdC5ibC5yZWFsdGltZXJl",
            "Y29nbml6ZXIuRUxpc3RUeXBlImEKFEdldExpc3RTdHJlYW1SZXF1ZXN0Eg8K",
            "B2xpc3RfaWQYASABKAkSOAoEdHlwZRgCIAEoDjIqLmF4eG9uc29mdC5ibC5y",
            "ZWFsdGltZXJlY29nbml6ZXIuRUxpc3RUeXBlIkgKEEdldExpc3RzUmVzcG9u",
            "c2USNAoFbGlzdHMYASADKAsyJS5heHhvbnNvZnQuYmwucmVhbHRpbWVyZWNv",
            "Z25pemVyLkxpc3QijAEKFUdldExpc3RTdHJlYW1SZXNwb25zZRI+CgZzdGF0",
            "dXMYASABKA4yLi5heHhvbnNvZnQuYmwucmVhbHRpbWVyZWNvZ25pemVyLkVQ",
            "YWNrZXRTdGF0dXMSMwoEbGlzdBgCIAEoCzIlLmF4eG9uc29mdC5ibC5yZWFs",
            "dGltZXJlY29nbml6ZXIuTGlzdCIyCgxSZXF1aXJlZEl0ZW0SDwoHaXRlbV9p",
            "ZBgBIAEoCRIRCglpbWFnZV9pZHMYAiADKAkilQEKD0dldEl0ZW1zUmVxdWVz",
            "dBIQCghpdGVtX2lkcxgBIAMoCRJFCg5yZXF1aXJlZF9pdGVtcxgCIAMoCzIt",
            "LmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIuUmVxdWlyZWRJdGVt",
            "EhMKC2xvYWRfaW1hZ2VzGAwgASgIEhQKDGxvYWRfdmVjdG9ycxgNIAEoCCKH",
            "AQoQR2V0SXRlbXNSZXNwb25zZRI+CgZzdGF0dXMYASABKA4yLi5heHhvbnNv",
            "ZnQuYmwucmVhbHRpbWVyZWNvZ25pemVyLkVQYWNrZXRTdGF0dXMSMwoEaXRl",
            "bRgCIAEoCzIlLmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIuSXRl",
            "bSIOCgxDbGVhclJlcXVlc3QiDwoNQ2xlYXJSZXNwb25zZSpMCghEYXRhVHlw",
            "ZRIQCgxEVF9JbWFnZUZhY2UQABIRCg1EVF9JbWFnZXNGb29kEAESDAoIRFRf",
            "UGxhdGUQAhINCglEVF9WZWN0b3IQAypTCglFTGlzdFR5cGUSCwoHRUxUX0Fu",
            "eRAAEgwKCEVMVF9GYWNlEAESCwoHRUxUX0xQUhACEgwKCEVMVF9Gb29kEAMS",
            "EAoLRUxUX1Vua25vd24Q6AcqMQoNRVBhY2tldFN0YXR1cxISCg5FUFNfU0VR",
            "VUVOVElBTBAAEgwKCEVQU19MQVNUEAEy8wYKGVJlYWx0aW1lUmVjb2duaXpl",
            "clNlcnZpY2USeAoLQ2hhbmdlTGlzdHMSMy5heHhvbnNvZnQuYmwucmVhbHRp",
            "bWVyZWNvZ25pemVyLkNoYW5nZUxpc3RzUmVxdWVzdBo0LmF4eG9uc29mdC5i",
            "bC5yZWFsdGltZXJlY29nbml6ZXIuQ2hhbmdlTGlzdHNSZXNwb25zZRKOAQoR",
            "Q2hhbmdlTGlzdHNTdHJlYW0SOS5heHhvbnNvZnQuYmwucmVhbHRpbWVyZWNv",
            "Z25pemVyLkNoYW5nZUxpc3RzU3RyZWFtUmVxdWVzdBo6LmF4eG9uc29mdC5i",
            "bC5yZWFsdGltZXJlY29nbml6ZXIuQ2hhbmdlTGlzdHNTdHJlYW1SZXNwb25z",
            "ZSgBMAESfAoLQ2hhbmdlSXRlbXMSMy5heHhvbnNvZnQuYmwucmVhbHRpbWVy",
            "ZWNvZ25pemVyLkNoYW5nZUl0ZW1zUmVxdWVzdBo0LmF4eG9uc29mdC5ibC5y",
            "ZWFsdGltZXJlY29nbml6ZXIuQ2hhbmdlSXRlbXNSZXNwb25zZSgBMAESbwoI",
            "R2V0TGlzdHMSMC5heHhvbnNvZnQuYmwucmVhbHRpbWVyZWNvZ25pemVyLkdl",
            "dExpc3RzUmVxdWVzdBoxLmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6",
            "ZXIuR2V0TGlzdHNSZXNwb25zZRKAAQoNR2V0TGlzdFN0cmVhbRI1LmF4eG9u",
            "c29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIuR2V0TGlzdFN0cmVhbVJlcXVl",
            "c3QaNi5heHhvbnNvZnQuYmwucmVhbHRpbWVyZWNvZ25pemVyLkdldExpc3RT",
            "dHJlYW1SZXNwb25zZTABEnEKCEdldEl0ZW1zEjAuYXh4b25zb2Z0LmJsLnJl",
            "YWx0aW1lcmVjb2duaXplci5HZXRJdGVtc1JlcXVlc3QaMS5heHhvbnNvZnQu",
            "YmwucmVhbHRpbWVyZWNvZ25pemVyLkdldEl0ZW1zUmVzcG9uc2UwARJmCgVD",
            "bGVhchItLmF4eG9uc29mdC5ibC5yZWFsdGltZXJlY29nbml6ZXIuQ2xlYXJS",
            "ZXF1ZXN0Gi4uYXh4b25zb2Z0LmJsLnJlYWx0aW1lcmVjb2duaXplci5DbGVh",
            "clJlc3BvbnNlQi9aLWJpdGJ1Y2tldC5vcmcvQXh4b25zb2Z0L2JsL3JlYWx0",
            "aW1lcmVjb2duaXplcmIGcHJvdG8z"));
      // Order matters here: the listed enum and message types must follow the order in which the
      // serialized descriptor declares them, because lookups such as MessageTypes[0] for Image
      // rely on those positions. Each entry gives the CLR type, its parser, property names used by
      // reflection, oneof names (ExtraData on Meta, Data on Item, ChangeListsStreamRequest and
      // ChangeItemsRequest), nested enums (EFoodType on FoodMeta) and nested message types
      // (ListIds). Property names must match the real C# properties, or reflection-based access
      // breaks.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::Norvivio.Bl.Events.EventsReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Realtimerecognizer.DataType), typeof(global::Norvivio.Bl.Realtimerecognizer.EListType), typeof(global::Norvivio.Bl.Realtimerecognizer.EPacketStatus), }, null, new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.Image), global::Norvivio.Bl.Realtimerecognizer.Image.Parser, new[]{ "Id", "Raw", "More", "TotalRawDataSize" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.Images), global::Norvivio.Bl.Realtimerecognizer.Images.Parser, new[]{ "Images_" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.FaceMeta), global::Norvivio.Bl.Realtimerecognizer.FaceMeta.Parser, new[]{ "Age", "Gender", "FullName", "Title", "Department", "Comment", "AdditionalComment" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.FoodMeta), global::Norvivio.Bl.Realtimerecognizer.FoodMeta.Parser, new[]{ "FoodType" }, null, new[]{ typeof(global::Norvivio.Bl.Realtimerecognizer.FoodMeta.Types.EFoodType) }, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.Meta), global::Norvivio.Bl.Realtimerecognizer.Meta.Parser, new[]{ "Name", "Description", "FaceMeta", "FoodMeta" }, new[]{ "ExtraData" }, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.Item), global::Norvivio.Bl.Realtimerecognizer.Item.Parser, new[]{ "Id", "Type", "DataMeta", "DataString", "DataImages" }, new[]{ "Data" }, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.List), global::Norvivio.Bl.Realtimerecognizer.List.Parser, new[]{ "Id", "Name", "Description", "Score", "ItemIds", "ItemIdsToRemove", "Type" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest), global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest.Parser, new[]{ "AddedLists", "ChangedLists", "RemovedListIds" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest), global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest.Parser, new[]{ "Status", "AddedList", "ChangedList", "RemovedLists" }, new[]{ "Data" }, null, new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo[] { new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest.Types.ListIds), global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest.Types.ListIds.Parser, new[]{ "Ids" }, null, null, null)}),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse), global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse.Parser, new[]{ "FailedLists" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse), global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse.Parser, new[]{ "FailedLists", "Status" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.RemovedItemIds), global::Norvivio.Bl.Realtimerecognizer.RemovedItemIds.Parser, new[]{ "RemovedItemIds_" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest), global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest.Parser, new[]{ "Status", "AddedItem", "ChangedItem", "RemovedItem" }, new[]{ "Data" }, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse), global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse.Parser, new[]{ "Status", "FailedItems", "FailedImages" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.GetListsRequest), global::Norvivio.Bl.Realtimerecognizer.GetListsRequest.Parser, new[]{ "ListIds", "Type" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest), global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest.Parser, new[]{ "ListId", "Type" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.GetListsResponse), global::Norvivio.Bl.Realtimerecognizer.GetListsResponse.Parser, new[]{ "Lists" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse), global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse.Parser, new[]{ "Status", "List" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.RequiredItem), global::Norvivio.Bl.Realtimerecognizer.RequiredItem.Parser, new[]{ "ItemId", "ImageIds" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest), global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest.Parser, new[]{ "ItemIds", "RequiredItems", "LoadImages", "LoadVectors" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse), global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse.Parser, new[]{ "Status", "Item" }, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ClearRequest), global::Norvivio.Bl.Realtimerecognizer.ClearRequest.Parser, null, null, null, null),
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Realtimerecognizer.ClearResponse), global::Norvivio.Bl.Realtimerecognizer.ClearResponse.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages

  /// <summary>
  ///Изображение
  /// </summary>
  public sealed class Image : Google.Protobuf.IMessage<Image>, Google.Protobuf.IBufferMessage {
    /// <summary>
    /// One shared parser whose factory creates a fresh empty Image for each parse, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<Image> _parser = new Google.Protobuf.MessageParser<Image>(() => new Image());
    /// <summary>
    /// Stays null until the parser meets a tag it does not handle; from then on it holds those
    /// fields so WriteTo can emit them again.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for parsing, for example Image.Parser.ParseFrom(bytes).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<Image> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 0 because Image is the first message type in the descriptor, which matches its first
      // place in the GeneratedClrTypeInfo list in the static constructor; reordering either side
      // would hand Image the wrong descriptor.
      get { return global::Norvivio.Bl.Realtimerecognizer.RealtimeRecognizerReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface member so code working on IMessage gets the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: empty Id and Raw, More false, TotalRawDataSize 0 and no
    /// unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Image() {
    }
    /// <summary>
    /// Copy constructor behind Clone. Strings and ByteString are immutable, so sharing the id_ and
    /// raw_ references cannot let one copy change the other; unknown fields go through
    /// UnknownFieldSet.Clone instead of a plain assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Image(Image other) : this() {
      id_ = other.id_;
      raw_ = other.raw_;
      more_ = other.more_;
      totalRawDataSize_ = other.totalRawDataSize_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a new instance built by the copy constructor, so setting fields on the clone leaves
    /// this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Image Clone() {
      return new Image(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Proto3 string default; the Length checks elsewhere treat "" as unset, so an empty id is
    /// never written to the wire.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Id {
      get { return id_; }
      set {
        // Null is refused: CheckNotNull throws ArgumentNullException. This keeps the Length checks
        // in InternalWriteTo, CalculateSize and GetHashCode from ever meeting a null.
        id_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "raw" field.</summary>
    public const int RawFieldNumber = 2;
    /// <summary>
    /// Starts as the empty ByteString, so Raw is never null; an empty payload counts as absent and
    /// is not serialized.
    /// </summary>
    private Google.Protobuf.ByteString raw_ = Google.Protobuf.ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Google.Protobuf.ByteString Raw {
      get { return raw_; }
      set {
        raw_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "more" field.</summary>
    public const int MoreFieldNumber = 3;
    /// <summary>
    /// Defaults to false, and false is never written, so a reader cannot tell an explicit false
    /// from a missing field.
    /// </summary>
    private bool more_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool More {
      get { return more_; }
      set {
        more_ = value;
      }
    }

    /// <summary>Field number for the "total_raw_data_size" field.</summary>
    public const int TotalRawDataSizeFieldNumber = 6;
    /// <summary>
    /// Signed 64-bit value written as a varint; a negative value takes 10 bytes on the wire, while
    /// small positive values take 1 or 2.
    /// </summary>
    private long totalRawDataSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long TotalRawDataSize {
      get { return totalRawDataSize_; }
      set {
        totalRawDataSize_ = value;
      }
    }

    /// <summary>
    /// Any object that is not an Image becomes null through the as cast and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Image);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Image other) {
      // A null argument gives false before any field is touched.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // ByteString equality compares contents, so two separate buffers with the same bytes count
      // as equal.
      if (Raw != other.Raw) return false;
      if (More != other.More) return false;
      if (TotalRawDataSize != other.TotalRawDataSize) return false;
      // Static object.Equals: two null unknown-field sets are equal, while null against non-null
      // is not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a message with every field at its
      // default hashes to 1. Equal messages agree on each field and so yield equal hashes.
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Raw.Length != 0) hash ^= Raw.GetHashCode();
      if (More != false) hash ^= More.GetHashCode();
      if (TotalRawDataSize != 0L) hash ^= TotalRawDataSize.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces a JSON rendering for debugging, such as {"id":"a","more":true}; fields at their
      // default are left out.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Passes control to WriteRawMessage, which drives InternalWriteTo below with a WriteContext
    /// over the stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      // Each tag is (field number << 3) | wire type. Id is field 1 with length-delimited type 2,
      // so 1<<3|2 = 10. Raw is field 2, giving 18. More is field 3 with varint type 0, giving 24.
      // TotalRawDataSize is field 6, giving 48. Fields go out in ascending number order and are
      // skipped at their default value.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Raw.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(Raw);
      }
      if (More != false) {
        output.WriteRawTag(24);
        output.WriteBool(More);
      }
      if (TotalRawDataSize != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(TotalRawDataSize);
      }
      // Unknown fields are appended after the known ones, so fields this class does not recognize
      // survive a parse-and-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must mirror InternalWriteTo field for field, since callers size buffers from it. Each
      // present field costs 1 tag byte, because all four tags are below 128, plus its payload.
      int size = 0;
      if (Id.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix: Id "ab" costs 1 + (1
        // + 2) = 4 bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Id);
      }
      if (Raw.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeBytesSize(Raw);
      }
      if (More != false) {
        // One tag byte plus one byte for the bool written as a varint.
        size += 1 + 1;
      }
      if (TotalRawDataSize != 0L) {
        // Example: TotalRawDataSize 300 needs a 2-byte varint, so the field costs 1 + 2 = 3 bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(TotalRawDataSize);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Proto3 merge rules. Each non-default field in other overwrites the one here, and defaults in
    /// other leave this message unchanged, so merging can never reset a field to "", empty bytes,
    /// false or 0. A null argument makes the call a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Image other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Raw.Length != 0) {
        Raw = other.Raw;
      }
      if (other.More != false) {
        More = other.More;
      }
      if (other.TotalRawDataSize != 0L) {
        TotalRawDataSize = other.TotalRawDataSize;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      // ReadRawMessage routes into InternalMergeFrom; fields already set here are overwritten only
      // by fields present in the input.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated occurrence of a
      // known field simply overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is stored in _unknownFields rather than dropped. This includes a
            // known field number arriving with an unexpected wire type, such as 8 for Id sent as a
            // varint.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            // Takes the payload of this single field occurrence; nothing in this class compares
            // its length with TotalRawDataSize.
            Raw = input.ReadBytes();
            break;
          }
          case 24: {
            More = input.ReadBool();
            break;
          }
          case 48: {
            TotalRawDataSize = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
  #endregion

}
#endregion Designer generated code
