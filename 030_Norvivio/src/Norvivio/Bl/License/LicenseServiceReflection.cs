/*
 * Builds and holds the protobuf file descriptor for the license proto, which declares the
 * LicenseServiceStatus enum. The static constructor decodes the embedded base64 bytes, links them
 * with no dependency descriptors, and registers that enum as the only CLR type, with no message
 * types. Callers read the result through the Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.License {

  /// <summary>Holder for reflection information generated from norvivio/bl/license/LicenseService.proto</summary>
  public static class LicenseServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/license/LicenseService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before Descriptor is first read, so the getter returns a built
    /// descriptor; if building throws, each access raises TypeInitializationException.
    /// </summary>
    static LicenseServiceReflection() {
      // The base64 pieces are joined before decoding, because a split chunk alone need not be
      // valid base64; malformed text makes FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilheHhvbnNvZnQvYmwvbGljZW5zZS9MaWNlbnNlU2VydmljZS5wcm90bxIU",
            "YXh4b25zb2Z0LmJsLmxpY2Vuc2UqyQEKFExpY2Vuc2VTZXJ2aWNlU3RhdHVz",
            "Eg4KCkxTX1Vua25vd24QABIJCgVMU19PSxABEgwKCExTX05vS2V5EAISEQoN",
            "TFNfSW52YWxpZEtleRADEhUKEUxTX01pc21hdGNoaW5nS2V5EAQSDgoKTFNf",
            "RXhwaXJlZBAFEhMKD0xTX0RlbW9JbmFjdGl2ZRAGEhIKDkxTX0RlbW9FeHBp",
            "cmVkEAcSEQoNTFNfRGVtb0FjdGl2ZRAIEhIKDkxTX1VuYXZhaWxhYmxlEAlC",
            "JFoiYml0YnVja2V0Lm9yZy9BeHhvbnNvZnQvYmwvbGljZW5zZWIGcHJvdG8z"));
      // The empty array means this proto imports no other file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.License.LicenseServiceStatus), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
