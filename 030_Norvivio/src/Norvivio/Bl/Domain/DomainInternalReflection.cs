#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Domain {

  /// <summary>Holder for reflection information generated from norvivio/bl/domain/Domain.Internal.proto</summary>
  public static class DomainInternalReflection {

    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/domain/Domain.Internal.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first read, so callers see the
      // finished descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once per type, and serializes concurrent first access to it.
    /// </summary>
    static DomainInternalReflection() {
      // The chunks are joined, then Base64-decoded into the descriptor bytes; a malformed string
      // would throw FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilheHhvbnNvZnQvYmwvZG9tYWluL0RvbWFpbi5JbnRlcm5hbC5wcm90bxIT",
            "YXh4b25zb2Z0LmJsLmRvbWFpbhogYXh4b25zb2Z0L2JsL2RvbWFpbi9Eb21h",
            "aW4ucHJvdG8aHGdvb2dsZS9hcGkvYW5ub3RhdGlvbnMucHJvdG8yugQKDk5n",
            "cE5vZGVTZXJ2aWNlEmAKC0xpc3RDYW1lcmFzEicuYXh4b25zb2Z0LmJsLmRv",
            "bWFpbi5MaXN0Q2FtZXJhc1JlcXVlc3QaKC5heHhvbnNvZnQuYmwuZG9tYWlu",
            "Lkxpc3RDYW1lcmFzUmVzcG9uc2USbAoPQmF0Y2hHZXRDYW1lcmFzEisuYXh4",
            "b25zb2Z0LmJsLmRvbWFpbi5CYXRjaEdldENhbWVyYXNSZXF1ZXN0GiwuYXh4",
            "b25zb2Z0LmJsLmRvbWFpbi5CYXRjaEdldENhbWVyYXNSZXNwb25zZRKBAQoW",
            "R2V0Q2FtZXJhc0J5Q29tcG9uZW50cxIyLmF4eG9uc29mdC5ibC5kb21haW4u",
            "R2V0Q2FtZXJhc0J5Q29tcG9uZW50c1JlcXVlc3QaMy5heHhvbnNvZnQuYmwu",
            "ZG9tYWluLkdldENhbWVyYXNCeUNvbXBvbmVudHNSZXNwb25zZRJjCgxMaXN0",
            "QXJjaGl2ZXMSKC5heHhvbnNvZnQuYmwuZG9tYWluLkxpc3RBcmNoaXZlc1Jl",
            "cXVlc3QaKS5heHhvbnNvZnQuYmwuZG9tYWluLkxpc3RBcmNoaXZlc1Jlc3Bv",
            "bnNlEm8KEEJhdGNoR2V0QXJjaGl2ZXMSLC5heHhvbnNvZnQuYmwuZG9tYWlu",
            "LkJhdGNoR2V0QXJjaGl2ZXNSZXF1ZXN0Gi0uYXh4b25zb2Z0LmJsLmRvbWFp",
            "bi5CYXRjaEdldEFyY2hpdmVzUmVzcG9uc2VCI1ohYml0YnVja2V0Lm9yZy9B",
            "eHhvbnNvZnQvYmwvZG9tYWluYgZwcm90bzM="));
      // Reading both dependency Descriptor properties first initializes those holder classes.
      // Passing null to GeneratedClrTypeInfo maps no CLR message or enum types to this file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Domain.DomainReflection.Descriptor, global::Google.Api.AnnotationsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
