/*
 * Builds and exposes a protobuf file descriptor for a service definition: the static constructor
 * decodes the embedded serialized descriptor bytes once, links them against the
 * ExportServiceReflection descriptor they depend on, and stores the result for the Descriptor
 * getter.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
namespace Norvivio.Bl.Mmexport {

  /// <summary>Holder for reflection information generated from norvivio/bl/mmexport/ExportService.Internal.proto</summary>
  public static partial class ExportServiceInternalReflection {

    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/mmexport/ExportService.Internal.proto</summary>
    public static FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor, which the runtime runs before the first access to
    /// Descriptor, so the getter never sees it unset unless construction throws.
    /// </summary>
    private static FileDescriptor descriptor;

    static ExportServiceInternalReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjJheHhvbnNvZnQvYmwvbW1leHBvcnQvRXhwb3J0U2VydmljZS5JbnRlcm5h",
            "bC5wcm90bxIVYXh4b25zb2Z0LmJsLm1tZXhwb3J0GilheHhvbnNvZnQvYmwv",
            "bW1leHBvcnQvRXhwb3J0U2VydmljZS5wcm90bzKAAQoVRXhwb3J0U2Vydmlj",
            "ZUludGVybmFsEmcKDExpc3RTZXNzaW9ucxIqLmF4eG9uc29mdC5ibC5tbWV4",
            "cG9ydC5MaXN0U2Vzc2lvbnNSZXF1ZXN0GisuYXh4b25zb2Z0LmJsLm1tZXhw",
            "b3J0Lkxpc3RTZXNzaW9uc1Jlc3BvbnNlQiVaI2JpdGJ1Y2tldC5vcmcvQXh4",
            "b25zb2Z0L2JsL21tZXhwb3J0YgZwcm90bzM="));
      // The dependency descriptor must be listed so imported types resolve, and the null type info
      // maps no generated message or enum classes from this file.
      descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
          new FileDescriptor[] { global::Norvivio.Bl.Mmexport.ExportServiceReflection.Descriptor, },
          new GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}
