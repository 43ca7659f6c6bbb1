/*
 * Builds and exposes the protobuf file descriptor that describes the property-descriptor messages:
 * PropertyDescriptor, PropertyDescriptorGroup, RangeConstraint, EnumerationConstraints and
 * EnumerationConstraintsItem. The static constructor decodes an embedded serialized descriptor and
 * links it to three dependency descriptors: property attributes, primitives and the well-known
 * wrapper types. It then binds each message type to its CLR class, parser, property names and
 * oneof names. Everything else reads the result through Descriptor, so the first such read
 * triggers the whole build.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Config {

  /// <summary>Holder for reflection information generated from norvivio/bl/config/PropertyDescriptor.proto</summary>
  public static class PropertyDescriptorReflection {

    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/config/PropertyDescriptor.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, so callers always see the built descriptor
      // unless that constructor threw.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, at the end of the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first use of the class. Touching each dependency's
    /// Descriptor below runs that class's own static constructor first, so dependencies are built
    /// before this descriptor.
    /// </summary>
    static PropertyDescriptorReflection() {
      // The concatenated text is base64 for the serialized file descriptor. If it is edited, it
      // must stay valid base64 and a valid descriptor whose imports match the dependency array
      // below; otherwise the conversion or the build throws, and this class fails to initialise.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CixheHhvbnNvZnQvYmwvY29uZmlnL1Byb3BlcnR5RGVzY3JpcHRvci5wcm90",
            "bxITYXh4b25zb2Z0LmJsLmNvbmZpZxorYXh4b25zb2Z0L2JsL2NvbmZpZy9Q",
            "cm9wZXJ0eUF0dHJpYnV0ZS5wcm90bxonYXh4b25zb2Z0L2JsL3ByaW1pdGl2",
            "ZS9QcmltaXRpdmVzLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMu",
            "cHJvdG8iiA0KElByb3BlcnR5RGVzY3JpcHRvchIKCgJpZBgBIAEoCRIMCgRu",
            "YW1lGAIgASgJEhMKC2Rlc2NyaXB0aW9uGAUgASgJEhAKCGNhdGVnb3J5GAgg",
            "ASgJEgwKBHR5cGUYAyABKAkSEAoIcmVhZG9ubHkYBCABKAgSEAoIaW50ZXJu",
            "YWwYBiABKAgSOgoKYXR0cmlidXRlcxgJIAMoCzImLmF4eG9uc29mdC5ibC5j",
            "b25maWcuUHJvcGVydHlBdHRyaWJ1dGUSMwoNZGlzcGxheV92YWx1ZRgHIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIWCgx2YWx1ZV9zdHJp",
            "bmcYFCABKAlIABIVCgt2YWx1ZV9pbnQzMhgVIAEoBUgAEhYKDHZhbHVlX2Rv",
            "dWJsZRgWIAEoAUgAEhQKCnZhbHVlX2Jvb2wYFyABKAhIABI8Cg92YWx1ZV9y",
            "ZWN0YW5nbGUYGCABKAsyIS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlJlY3Rh",
            "bmdsZUgAEjoKDnZhbHVlX3BvbHlsaW5lGBkgASgLMiAuYXh4b25zb2Z0LmJs",
            "LnByaW1pdGl2ZS5Qb2x5bGluZUgAEjIKCnZhbHVlX21hc2sYGiABKAsyHC5h",
            "eHhvbnNvZnQuYmwucHJpbWl0aXZlLk1hc2tIABJGChV2YWx1ZV9oc3ZfY29s",
            "b3JfcmFuZ2UYGyABKAsyJS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLkhzdkNv",
            "bG9yUmFuZ2VIABIVCgt2YWx1ZV9pbnQ2NBgcIAEoA0gAEhYKDHZhbHVlX3Vp",
            "bnQ2NBgdIAEoBEgAEkEKEnZhbHVlX2xpbmVfc2VnbWVudBgeIAEoCzIjLmF4",
            "eG9uc29mdC5ibC5wcmltaXRpdmUuTGluZVNlZ21lbnRIABJSCht2YWx1ZV92",
            "ZXJ0aWNhbF9saW5lX3NlZ21lbnQYHyABKAsyKy5heHhvbnNvZnQuYmwucHJp",
            "bWl0aXZlLlZlcnRpY2FsTGluZVNlZ21lbnRIABI/ChF2YWx1ZV9saW5lX3N0",
            "cmluZxggIAEoCzIiLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuTGluZVN0cmlu",
            "Z0gAElUKHXZhbHVlX2xpbmVfc3RyaW5nX3dpdGhfbm9ybWFsGCEgASgLMiwu",
            "YXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5MaW5lU3RyaW5nV2l0aE5vcm1hbEgA",
            "EkUKFHZhbHVlX3NpbXBsZV9wb2x5Z29uGCIgASgLMiUuYXh4b25zb2Z0LmJs",
            "LnByaW1pdGl2ZS5TaW1wbGVQb2x5Z29uSAASWwogdmFsdWVfc2ltcGxlX3Bv",
            "bHlnb25fd2l0aF9ub3JtYWwYIyABKAsyLy5heHhvbnNvZnQuYmwucHJpbWl0",
            "aXZlLlNpbXBsZVBvbHlnb25XaXRoTm9ybWFsSAASTQoYdmFsdWVfc2VjdG9y",
            "ZWRfcmVjdGFuZ2xlGCQgASgLMikuYXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5T",
            "ZWN0b3JlZFJlY3RhbmdsZUgAEjgKDXZhbHVlX2NpcmNsZXMYJSABKAsyHy5h",
            "eHhvbnNvZnQuYmwucHJpbWl0aXZlLkNpcmNsZXNIABJDChN2YWx1ZV9yZWxh",
            "dGVkX3pvbmVzGCYgASgLMiQuYXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5SZWxh",
            "dGVkWm9uZXNIABI0Cgt2YWx1ZV9wb2ludBgnIAEoCzIdLmF4eG9uc29mdC5i",
            "bC5wcmltaXRpdmUuUG9pbnRIABJIChB2YWx1ZV9wcm9wZXJ0aWVzGDEgASgL",
            "MiwuYXh4b25zb2Z0LmJsLmNvbmZpZy5Qcm9wZXJ0eURlc2NyaXB0b3JHcm91",
            "cEgAEkkKFnZhbHVlX2NhbGlicmF0aW9uX2luZm8YNCABKAsyJy5heHhvbnNv",
            "ZnQuYmwucHJpbWl0aXZlLkNhbGlicmF0aW9uSW5mb0gAEkAKEHJhbmdlX2Nv",
            "bnN0cmFpbnQYMiABKAsyJC5heHhvbnNvZnQuYmwuY29uZmlnLlJhbmdlQ29u",
            "c3RyYWludEgBEkYKD2VudW1fY29uc3RyYWludBgzIAEoCzIrLmF4eG9uc29m",
            "dC5ibC5jb25maWcuRW51bWVyYXRpb25Db25zdHJhaW50c0gBQgcKBXZhbHVl",
            "Qg0KC2NvbnN0cmFpbnRzIlYKF1Byb3BlcnR5RGVzY3JpcHRvckdyb3VwEjsK",
            "CnByb3BlcnRpZXMYASADKAsyJy5heHhvbnNvZnQuYmwuY29uZmlnLlByb3Bl",
            "cnR5RGVzY3JpcHRvciK2AgoPUmFuZ2VDb25zdHJhaW50EhEKB21pbl9pbnQY",
            "ASABKAVIABIUCgptaW5fZG91YmxlGAIgASgBSAASEwoJbWluX2ludDY0GAMg",
            "ASgDSAASFAoKbWluX3VpbnQ2NBgEIAEoBEgAEhEKB21heF9pbnQYCiABKAVI",
            "ARIUCgptYXhfZG91YmxlGAsgASgBSAESEwoJbWF4X2ludDY0GAwgASgDSAES",
            "FAoKbWF4X3VpbnQ2NBgNIAEoBEgBEhUKC2RlZmF1bHRfaW50GBQgASgFSAIS",
            "GAoOZGVmYXVsdF9kb3VibGUYFSABKAFIAhIXCg1kZWZhdWx0X2ludDY0GBYg",
            "ASgDSAISGAoOZGVmYXVsdF91aW50NjQYFyABKARIAkIFCgNtaW5CBQoDbWF4",
            "QgkKB2RlZmF1bHQiyQIKFkVudW1lcmF0aW9uQ29uc3RyYWludHMSPgoFaXRl",
            "bXMYASADKAsyLy5heHhvbnNvZnQuYmwuY29uZmlnLkVudW1lcmF0aW9uQ29u",
            "c3RyYWludHNJdGVtEhgKDmRlZmF1bHRfc3RyaW5nGBQgASgJSAASFwoNZGVm",
            "YXVsdF9pbnQzMhgVIAEoBUgAEhgKDmRlZmF1bHRfZG91YmxlGBYgASgBSAAS",
            "FgoMZGVmYXVsdF9ib29sGBcgASgISAASFwoNZGVmYXVsdF9pbnQ2NBgYIAEo",
            "A0gAEhgKDmRlZmF1bHRfdWludDY0GBkgASgESAASTAoUdmFsdWVfcHJvcGVy",
            "dHlfZ3JvdXAYGiABKAsyLC5heHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5",
            "RGVzY3JpcHRvckdyb3VwSABCCQoHZGVmYXVsdCKDAwoaRW51bWVyYXRpb25D",
            "b25zdHJhaW50c0l0ZW0SDAoEbmFtZRgBIAEoCRIWCgx2YWx1ZV9zdHJpbmcY",
            "FCABKAlIABIVCgt2YWx1ZV9pbnQzMhgVIAEoBUgAEhYKDHZhbHVlX2RvdWJs",
            "ZRgWIAEoAUgAEhQKCnZhbHVlX2Jvb2wYFyABKAhIABIVCgt2YWx1ZV9pbnQ2",
            "NBgYIAEoA0gAEhYKDHZhbHVlX3VpbnQ2NBgZIAEoBEgAEkwKFHZhbHVlX3By",
            "b3BlcnR5X2dyb3VwGBogASgLMiwuYXh4b25zb2Z0LmJsLmNvbmZpZy5Qcm9w",
            "ZXJ0eURlc2NyaXB0b3JHcm91cEgAEjcKBnRyYWl0cxgCIAMoCzInLmF4eG9u",
            "c29mdC5ibC5jb25maWcuUHJvcGVydHlEZXNjcmlwdG9yEjsKCnByb3BlcnRp",
            "ZXMYMiADKAsyJy5heHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5RGVzY3Jp",
            "cHRvckIHCgV2YWx1ZUIjWiFiaXRidWNrZXQub3JnL0F4eG9uc29mdC9ibC9j",
            "b25maWdiBnByb3RvMw=="));
      // FromGeneratedCode combines the bytes, the dependency descriptors and the type bindings.
      // The two leading nulls mean no file-level enums and no extensions. The nested array is
      // matched by position to the file's message types, so entry 0 binds PropertyDescriptor to
      // MessageTypes[0] and entry 2 binds RangeConstraint to MessageTypes[2]. In each entry, the
      // string array names the CLR properties in field order, and the second array names oneof
      // groups, such as "Value" and "Constraints" for PropertyDescriptor or "Min", "Max" and
      // "Default" for RangeConstraint. Reordering either array breaks the mapping.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Config.PropertyAttributeReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.PropertyDescriptor), global::Norvivio.Bl.Config.PropertyDescriptor.Parser, new[]{ "Id", "Name", "Description", "Category", "Type", "Readonly", "Internal", "Attributes", "DisplayValue", "ValueString", "ValueInt32", "ValueDouble", "ValueBool", "ValueRectangle", "ValuePolyline", "ValueMask", "ValueHsvColorRange", "ValueInt64", "ValueUint64", "ValueLineSegment", "ValueVerticalLineSegment", "ValueLineString", "ValueLineStringWithNormal", "ValueSimplePolygon", "ValueSimplePolygonWithNormal", "ValueSectoredRectangle", "ValueCircles", "ValueRelatedZones", "ValuePoint", "ValueProperties", "ValueCalibrationInfo", "RangeConstraint", "EnumConstraint" }, new[]{ "Value", "Constraints" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.PropertyDescriptorGroup), global::Norvivio.Bl.Config.PropertyDescriptorGroup.Parser, new[]{ "Properties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.RangeConstraint), global::Norvivio.Bl.Config.RangeConstraint.Parser, new[]{ "MinInt", "MinDouble", "MinInt64", "MinUint64", "MaxInt", "MaxDouble", "MaxInt64", "MaxUint64", "DefaultInt", "DefaultDouble", "DefaultInt64", "DefaultUint64" }, new[]{ "Min", "Max", "Default" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.EnumerationConstraints), global::Norvivio.Bl.Config.EnumerationConstraints.Parser, new[]{ "Items", "DefaultString", "DefaultInt32", "DefaultDouble", "DefaultBool", "DefaultInt64", "DefaultUint64", "ValuePropertyGroup" }, new[]{ "Default" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.EnumerationConstraintsItem), global::Norvivio.Bl.Config.EnumerationConstraintsItem.Parser, new[]{ "Name", "ValueString", "ValueInt32", "ValueDouble", "ValueBool", "ValueInt64", "ValueUint64", "ValuePropertyGroup", "Traits", "Properties" }, new[]{ "Value" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
