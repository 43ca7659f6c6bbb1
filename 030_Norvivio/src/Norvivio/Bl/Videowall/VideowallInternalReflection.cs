/*
 * Builds, once per process, the protobuf file descriptor for one request message that has a single
 * field, "HostName", and exposes it for reflection. The static constructor decodes embedded
 * descriptor bytes and links them to VideowallReflection's descriptor. It also maps the message to
 * ListWallsInternalRequest and its parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Videowall {

  public static class VideowallInternalReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor, which the runtime runs before the Descriptor getter's
    /// first use.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static VideowallInternalReflection() {
      // A malformed base64 string throws here, surfacing as a TypeInitializationException on first
      // access to this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci9heHhvbnNvZnQvYmwvdmlkZW93YWxsL1ZpZGVvd2FsbC5JbnRlcm5hbC5w",
            "cm90bxIWYXh4b25zb2Z0LmJsLnZpZGVvd2FsbBomYXh4b25zb2Z0L2JsL3Zp",
            "ZGVvd2FsbC9WaWRlb3dhbGwucHJvdG8iLQoYTGlzdFdhbGxzSW50ZXJuYWxS",
            "ZXF1ZXN0EhEKCWhvc3RfbmFtZRgBIAEoCTLyAQoYVmlkZW93YWxsU2Vydmlj",
            "ZUludGVybmFsEmgKCUxpc3RXYWxscxIwLmF4eG9uc29mdC5ibC52aWRlb3dh",
            "bGwuTGlzdFdhbGxzSW50ZXJuYWxSZXF1ZXN0GikuYXh4b25zb2Z0LmJsLnZp",
            "ZGVvd2FsbC5MaXN0V2FsbHNSZXNwb25zZRJsCg1CYXRjaEdldFdhbGxzEiwu",
            "YXh4b25zb2Z0LmJsLnZpZGVvd2FsbC5CYXRjaEdldFdhbGxzUmVxdWVzdBot",
            "LmF4eG9uc29mdC5ibC52aWRlb3dhbGwuQmF0Y2hHZXRXYWxsc1Jlc3BvbnNl",
            "QiZaJGJpdGJ1Y2tldC5vcmcvQXh4b25zb2Z0L2JsL3ZpZGVvd2FsbGIGcHJv",
            "dG8z"));
      // Reading VideowallReflection.Descriptor runs that class's static initializer, so the
      // dependency is built before this descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Videowall.VideowallReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Videowall.ListWallsInternalRequest), global::Norvivio.Bl.Videowall.ListWallsInternalRequest.Parser, new[]{ "HostName" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
