#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Norvivio.Bl.Config {

  /// <summary>Holder for reflection information generated from norvivio/bl/config/ConfigurationService.proto</summary>
  public static class ConfigurationServiceReflection {
    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/config/ConfigurationService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first call, so the field is
      // already assigned when it is read. Every call returns the same FileDescriptor instance. If
      // the constructor threw, each access raises TypeInitializationException instead of returning
      // null.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only place shown that assigns this field, and it assigns it
    /// exactly once. Nothing resets it afterwards, so all message types share one descriptor for
    /// the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once per process, the first time Descriptor or any
    /// other static member is used. Type initialization is serialized across threads, so concurrent
    /// first callers wait for the same result. A failure here, such as bad base64 text or a schema
    /// that does not match the CLR table below, makes the whole class unusable. Later accesses then
    /// throw TypeInitializationException.
    /// </summary>
    static ConfigurationServiceReflection() {
      // string.Concat joins the chunks in the order listed, and the result must form one valid
      // base64 text. Convert.FromBase64String throws FormatException if any character, padding or
      // chunk boundary is off. The decoded bytes are the serialized descriptor that
      // FromGeneratedCode parses. Reordering, trimming or editing any single chunk either breaks
      // decoding or silently changes the schema, so the whole literal must be replaced as a unit.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci5heHhvbnNvZnQvYmwvY29uZmlnL0NvbmZpZ3VyYXRpb25TZXJ2aWNlLnBy",
            "b3RvEhNheHhvbnNvZnQuYmwuY29uZmlnGhxnb29nbGUvYXBpL2Fubm90YXRp",
            "b25zLnByb3RvGidheHhvbnNvZnQvYmwvcHJpbWl0aXZlL1ByaW1pdGl2ZXMu",
            "cHJvdG8itwMKCFByb3BlcnR5EgoKAmlkGAEgASgJEhAKCHJlYWRvbmx5GAIg",
            "ASgIEhYKDHZhbHVlX3N0cmluZxgUIAEoCUgAEhUKC3ZhbHVlX2ludDMyGBUg",
            "ASgFSAASFgoMdmFsdWVfZG91YmxlGBYgASgBSAASFAoKdmFsdWVfYm9vbBgX",
            "IAEoCEgAEjwKD3ZhbHVlX3JlY3RhbmdsZRgYIAEoCzIhLmF4eG9uc29mdC5i",
            "bC5wcmltaXRpdmUuUmVjdGFuZ2xlSAASOgoOdmFsdWVfcG9seWxpbmUYGSAB",
            "KAsyIC5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlBvbHlsaW5lSAASMgoKdmFs",
            "dWVfbWFzaxgaIAEoCzIcLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuTWFza0gA",
            "EkYKFXZhbHVlX2hzdl9jb2xvcl9yYW5nZRgbIAEoCzIlLmF4eG9uc29mdC5i",
            "bC5wcmltaXRpdmUuSHN2Q29sb3JSYW5nZUgAEjEKCnByb3BlcnRpZXMYMiAD",
            "KAsyHS5heHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5QgcKBXZhbHVlInEK",
            "D1JhbmdlQ29uc3RyYWludBIRCgdtaW5faW50GAEgASgFSAASFAoKbWluX2Rv",
            "dWJsZRgCIAEoAUgAEhEKB21heF9pbnQYCiABKAVIARIUCgptYXhfZG91Ymxl",
            "GAsgASgBSAFCBQoDbWluQgUKA21heCLNAQoaRW51bWVyYXRpb25Db25zdHJh",
            "aW50c0l0ZW0SDAoEbmFtZRgBIAEoCRIWCgx2YWx1ZV9zdHJpbmcYFCABKAlI",
            "ABIVCgt2YWx1ZV9pbnQzMhgVIAEoBUgAEhYKDHZhbHVlX2RvdWJsZRgWIAEo",
            "AUgAEhQKCnZhbHVlX2Jvb2wYFyABKAhIABI7Cgpwcm9wZXJ0aWVzGDIgAygL",
            "MicuYXh4b25zb2Z0LmJsLmNvbmZpZy5Qcm9wZXJ0eURlc2NyaXB0b3JCBwoF",
            "dmFsdWUiWAoWRW51bWVyYXRpb25Db25zdHJhaW50cxI+CgVpdGVtcxgBIAMo",
            "CzIvLmF4eG9uc29mdC5ibC5jb25maWcuRW51bWVyYXRpb25Db25zdHJhaW50",
            "c0l0ZW0iwwQKElByb3BlcnR5RGVzY3JpcHRvchIKCgJpZBgBIAEoCRIMCgRu",
            "YW1lGAIgASgJEgwKBHR5cGUYAyABKAkSEAoIcmVhZG9ubHkYBCABKAgSFgoM",
            "dmFsdWVfc3RyaW5nGBQgASgJSAASFQoLdmFsdWVfaW50MzIYFSABKAVIABIW",
            "Cgx2YWx1ZV9kb3VibGUYFiABKAFIABIUCgp2YWx1ZV9ib29sGBcgASgISAAS",
            "PAoPdmFsdWVfcmVjdGFuZ2xlGBggASgLMiEuYXh4b25zb2Z0LmJsLnByaW1p",
            "dGl2ZS5SZWN0YW5nbGVIABI6Cg52YWx1ZV9wb2x5bGluZRgZIAEoCzIgLmF4",
            "eG9uc29mdC5ibC5wcmltaXRpdmUuUG9seWxpbmVIABIyCgp2YWx1ZV9tYXNr",
            "GBogASgLMhwuYXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5NYXNrSAASRgoVdmFs",
            "dWVfaHN2X2NvbG9yX3JhbmdlGBsgASgLMiUuYXh4b25zb2Z0LmJsLnByaW1p",
            "dGl2ZS5Ic3ZDb2xvclJhbmdlSAASQAoQcmFuZ2VfY29uc3RyYWludBgyIAEo",
            "CzIkLmF4eG9uc29mdC5ibC5jb25maWcuUmFuZ2VDb25zdHJhaW50SAESRgoP",
            "ZW51bV9jb25zdHJhaW50GDMgASgLMisuYXh4b25zb2Z0LmJsLmNvbmZpZy5F",
            "bnVtZXJhdGlvbkNvbnN0cmFpbnRzSAFCBwoFdmFsdWVCDQoLY29uc3RyYWlu",
            "dHMiiwQKDlVuaXREZXNjcmlwdG9yEgsKA3VpZBgBIAEoCRISCgpkaXNwbGF5",
            "X2lkGAIgASgJEgwKBHR5cGUYAyABKAkSFAoMZGlzcGxheV9uYW1lGAQgASgJ",
            "EhQKDGFjY2Vzc19wb2ludBgFIAEoCRI7Cgpwcm9wZXJ0aWVzGAYgAygLMicu",
            "YXh4b25zb2Z0LmJsLmNvbmZpZy5Qcm9wZXJ0eURlc2NyaXB0b3ISMgoFdW5p",
            "dHMYByADKAsyIy5heHhvbnNvZnQuYmwuY29uZmlnLlVuaXREZXNjcmlwdG9y",
            "EjQKB2ZhY3RvcnkYCCADKAsyIy5heHhvbnNvZnQuYmwuY29uZmlnLlVuaXRE",
            "ZXNjcmlwdG9yEkEKEGRlc3RydWN0aW9uX2FyZ3MYCSADKAsyJy5heHhvbnNv",
            "ZnQuYmwuY29uZmlnLlByb3BlcnR5RGVzY3JpcHRvchIUCgxkaXNjb3ZlcmFi",
            "bGUYCiABKAgSMAoGc3RhdHVzGAsgASgOMiAuYXh4b25zb2Z0LmJsLmNvbmZp",
            "Zy5FVW5pdFN0YXR1cxIQCghzdHJpcHBlZBgMIAEoCBI+Cg1vcGFxdWVfcGFy",
            "YW1zGA0gAygLMicuYXh4b25zb2Z0LmJsLmNvbmZpZy5Qcm9wZXJ0eURlc2Ny",
            "aXB0b3ISGgoSYXNzaWduZWRfdGVtcGxhdGVzGA4gAygJIrQBCgRVbml0EgsK",
            "A3VpZBgBIAEoCRIMCgR0eXBlGAIgASgJEjEKCnByb3BlcnRpZXMYAyADKAsy",
            "HS5heHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5EigKBXVuaXRzGAQgAygL",
            "MhkuYXh4b25zb2Z0LmJsLmNvbmZpZy5Vbml0EjQKDW9wYXF1ZV9wYXJhbXMY",
            "BSADKAsyHS5heHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5IiUKEExpc3RV",
            "bml0c1JlcXVlc3QSEQoJdW5pdF91aWRzGAEgAygJIn8KEUxpc3RVbml0c1Jl",
            "c3BvbnNlEjIKBXVuaXRzGAEgAygLMiMuYXh4b25zb2Z0LmJsLmNvbmZpZy5V",
            "bml0RGVzY3JpcHRvchIbChN1bnJlYWNoYWJsZV9vYmplY3RzGAIgAygJEhkK",
            "EW5vdF9mb3VuZF9vYmplY3RzGAMgAygJIpcBChNDaGFuZ2VDb25maWdSZXF1",
            "ZXN0EigKBWFkZGVkGAEgAygLMhkuYXh4b25zb2Z0LmJsLmNvbmZpZy5Vbml0",
            "EioKB2NoYW5nZWQYAiADKAsyGS5heHhvbnNvZnQuYmwuY29uZmlnLlVuaXQS",
            "KgoHcmVtb3ZlZBgDIAMoCzIZLmF4eG9uc29mdC5ibC5jb25maWcuVW5pdCJQ",
            "ChRDaGFuZ2VDb25maWdSZXNwb25zZRIpCgZmYWlsZWQYASADKAsyGS5heHhv",
            "bnNvZnQuYmwuY29uZmlnLlVuaXQSDQoFYWRkZWQYAiADKAkiTQoIVGVtcGxh",
            "dGUSCgoCaWQYASABKAkSDAoEbmFtZRgCIAEoCRInCgR1bml0GAMgASgLMhku",
            "YXh4b25zb2Z0LmJsLmNvbmZpZy5Vbml0IksKDlRhZ2dlZFRlbXBsYXRlEisK",
            "BGJvZHkYASABKAsyHS5heHhvbnNvZnQuYmwuY29uZmlnLlRlbXBsYXRlEgwK",
            "BGV0YWcYAiABKAkikgEKFExpc3RUZW1wbGF0ZXNSZXF1ZXN0EkEKBHZpZXcY",
            "ASABKA4yMy5heHhvbnNvZnQuYmwuY29uZmlnLkxpc3RUZW1wbGF0ZXNSZXF1",
            "ZXN0LkVWaWV3TW9kZSI3CglFVmlld01vZGUSFgoSVklFV19NT0RFX1NUUklQ",
            "UEVEEAASEgoOVklFV19NT0RFX0ZVTEwQASJLChVMaXN0VGVtcGxhdGVzUmVz",
            "cG9uc2USMgoFaXRlbXMYASADKAsyIy5heHhvbnNvZnQuYmwuY29uZmlnLlRh",
            "Z2dlZFRlbXBsYXRlIpABChZDaGFuZ2VUZW1wbGF0ZXNSZXF1ZXN0Ei4KB2Ny",
            "ZWF0ZWQYASADKAsyHS5heHhvbnNvZnQuYmwuY29uZmlnLlRlbXBsYXRlEjUK",
            "CG1vZGlmaWVkGAIgAygLMiMuYXh4b25zb2Z0LmJsLmNvbmZpZy5UYWdnZWRU",
            "ZW1wbGF0ZRIPCgdyZW1vdmVkGAMgAygJIhkKF0NoYW5nZVRlbXBsYXRlc1Jl",
            "c3BvbnNlIjsKElRlbXBsYXRlQXNzaWdubWVudBIPCgd1bml0X2lkGAEgASgJ",
            "EhQKDHRlbXBsYXRlX2lkcxgCIAMoCSJXCh1TZXRUZW1wbGF0ZUFzc2lnbm1l",
            "bnRzUmVxdWVzdBI2CgVpdGVtcxgBIAMoCzInLmF4eG9uc29mdC5ibC5jb25m",
            "aWcuVGVtcGxhdGVBc3NpZ25tZW50IjAKHlNldFRlbXBsYXRlQXNzaWdubWVu",
            "dHNSZXNwb25zZRIOCgZmYWlsZWQYASADKAkihQEKGEJhdGNoR2V0VGVtcGxh",
            "dGVzUmVxdWVzdBJECgVpdGVtcxgBIAMoCzI1LmF4eG9uc29mdC5ibC5jb25m",
            "aWcuQmF0Y2hHZXRUZW1wbGF0ZXNSZXF1ZXN0LkxvY2F0b3IaIwoHTG9jYXRv",
            "chIKCgJpZBgBIAEoCRIMCgRldGFnGAIgASgJImIKGUJhdGNoR2V0VGVtcGxh",
            "dGVzUmVzcG9uc2USMgoFaXRlbXMYASADKAsyIy5heHhvbnNvZnQuYmwuY29u",
            "ZmlnLlRhZ2dlZFRlbXBsYXRlEhEKCW5vdF9mb3VuZBgCIAMoCSpcCgtFVW5p",
            "dFN0YXR1cxIbChdVTklUX1NUQVRVU19VTlNQRUNJRklFRBAAEhYKElVOSVRf",
            "U1RBVFVTX0FDVElWRRABEhgKFFVOSVRfU1RBVFVTX0lOQUNUSVZFEAIygQcK",
            "FENvbmZpZ3VyYXRpb25TZXJ2aWNlEnQKCUxpc3RVbml0cxIlLmF4eG9uc29m",
            "dC5ibC5jb25maWcuTGlzdFVuaXRzUmVxdWVzdBomLmF4eG9uc29mdC5ibC5j",
            "b25maWcuTGlzdFVuaXRzUmVzcG9uc2UiGILT5JMCEhIQL3YxL2NvbmZpZ3Vy",
            "YXRvchKAAQoMQ2hhbmdlQ29uZmlnEiguYXh4b25zb2Z0LmJsLmNvbmZpZy5D",
            "aGFuZ2VDb25maWdSZXF1ZXN0GikuYXh4b25zb2Z0LmJsLmNvbmZpZy5DaGFu",
            "Z2VDb25maWdSZXNwb25zZSIbgtPkkwIVIhAvdjEvY29uZmlndXJhdG9yOgEq",
            "EooBCg1MaXN0VGVtcGxhdGVzEikuYXh4b25zb2Z0LmJsLmNvbmZpZy5MaXN0",
            "VGVtcGxhdGVzUmVxdWVzdBoqLmF4eG9uc29mdC5ibC5jb25maWcuTGlzdFRl",
            "bXBsYXRlc1Jlc3BvbnNlIiKC0+STAhwSGi92MS9jb25maWd1cmF0b3IvdGVt",
            "cGxhdGVzEpMBCg9DaGFuZ2VUZW1wbGF0ZXMSKy5heHhvbnNvZnQuYmwuY29u",
            "ZmlnLkNoYW5nZVRlbXBsYXRlc1JlcXVlc3QaLC5heHhvbnNvZnQuYmwuY29u",
            "ZmlnLkNoYW5nZVRlbXBsYXRlc1Jlc3BvbnNlIiWC0+STAh8iGi92MS9jb25m",
            "aWd1cmF0b3IvdGVtcGxhdGVzOgEqEqoBChZTZXRUZW1wbGF0ZUFzc2lnbm1l",
            "bnRzEjIuYXh4b25zb2Z0LmJsLmNvbmZpZy5TZXRUZW1wbGF0ZUFzc2lnbm1l",
            "bnRzUmVxdWVzdBozLmF4eG9uc29mdC5ibC5jb25maWcuU2V0VGVtcGxhdGVB",
            "c3NpZ25tZW50c1Jlc3BvbnNlIieC0+STAiEiHC92MS9jb25maWd1cmF0b3Iv",
            "YXNzaWdubWVudHM6ASoSnwEKEUJhdGNoR2V0VGVtcGxhdGVzEi0uYXh4b25z",
            "b2Z0LmJsLmNvbmZpZy5CYXRjaEdldFRlbXBsYXRlc1JlcXVlc3QaLi5heHhv",
            "bnNvZnQuYmwuY29uZmlnLkJhdGNoR2V0VGVtcGxhdGVzUmVzcG9uc2UiK4LT",
            "5JMCJRIjL3YxL2NvbmZpZ3VyYXRvci90ZW1wbGF0ZXM6YmF0Y2hHZXRCI1oh",
            "Yml0YnVja2V0Lm9yZy9BeHhvbnNvZnQvYmwvY29uZmlnYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Config.EUnitStatus), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.Property), global::Norvivio.Bl.Config.Property.Parser, new[]{ "Id", "Readonly", "ValueString", "ValueInt32", "ValueDouble", "ValueBool", "ValueRectangle", "ValuePolyline", "ValueMask", "ValueHsvColorRange", "Properties" }, new[]{ "Value" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.RangeConstraint), global::Norvivio.Bl.Config.RangeConstraint.Parser, new[]{ "MinInt", "MinDouble", "MaxInt", "MaxDouble" }, new[]{ "Min", "Max" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.EnumerationConstraintsItem), global::Norvivio.Bl.Config.EnumerationConstraintsItem.Parser, new[]{ "Name", "ValueString", "ValueInt32", "ValueDouble", "ValueBool", "Properties" }, new[]{ "Value" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.EnumerationConstraints), global::Norvivio.Bl.Config.EnumerationConstraints.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.PropertyDescriptor), global::Norvivio.Bl.Config.PropertyDescriptor.Parser, new[]{ "Id", "Name", "Type", "Readonly", "ValueString", "ValueInt32", "ValueDouble", "ValueBool", "ValueRectangle", "ValuePolyline", "ValueMask", "ValueHsvColorRange", "RangeConstraint", "EnumConstraint" }, new[]{ "Value", "Constraints" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.UnitDescriptor), global::Norvivio.Bl.Config.UnitDescriptor.Parser, new[]{ "Uid", "DisplayId", "Type", "DisplayName", "AccessPoint", "Properties", "Units", "Factory", "DestructionArgs", "Discoverable", "Status", "Stripped", "OpaqueParams", "AssignedTemplates" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.Unit), global::Norvivio.Bl.Config.Unit.Parser, new[]{ "Uid", "Type", "Properties", "Units", "OpaqueParams" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListUnitsRequest), global::Norvivio.Bl.Config.ListUnitsRequest.Parser, new[]{ "UnitUids" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListUnitsResponse), global::Norvivio.Bl.Config.ListUnitsResponse.Parser, new[]{ "Units", "UnreachableObjects", "NotFoundObjects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ChangeConfigRequest), global::Norvivio.Bl.Config.ChangeConfigRequest.Parser, new[]{ "Added", "Changed", "Removed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ChangeConfigResponse), global::Norvivio.Bl.Config.ChangeConfigResponse.Parser, new[]{ "Failed", "Added" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.Template), global::Norvivio.Bl.Config.Template.Parser, new[]{ "Id", "Name", "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.TaggedTemplate), global::Norvivio.Bl.Config.TaggedTemplate.Parser, new[]{ "Body", "Etag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListTemplatesRequest), global::Norvivio.Bl.Config.ListTemplatesRequest.Parser, new[]{ "View" }, null, new[]{ typeof(global::Norvivio.Bl.Config.ListTemplatesRequest.Types.EViewMode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListTemplatesResponse), global::Norvivio.Bl.Config.ListTemplatesResponse.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ChangeTemplatesRequest), global::Norvivio.Bl.Config.ChangeTemplatesRequest.Parser, new[]{ "Created", "Modified", "Removed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ChangeTemplatesResponse), global::Norvivio.Bl.Config.ChangeTemplatesResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.TemplateAssignment), global::Norvivio.Bl.Config.TemplateAssignment.Parser, new[]{ "UnitId", "TemplateIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest), global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse), global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse.Parser, new[]{ "Failed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetTemplatesRequest), global::Norvivio.Bl.Config.BatchGetTemplatesRequest.Parser, new[]{ "Items" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetTemplatesRequest.Types.Locator), global::Norvivio.Bl.Config.BatchGetTemplatesRequest.Types.Locator.Parser, new[]{ "Id", "Etag" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetTemplatesResponse), global::Norvivio.Bl.Config.BatchGetTemplatesResponse.Parser, new[]{ "Items", "NotFound" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
