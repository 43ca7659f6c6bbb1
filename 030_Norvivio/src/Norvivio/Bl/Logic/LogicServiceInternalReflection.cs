/*
 * Builds and holds the protobuf file descriptor for the internal logic service proto, which
 * depends on the logic service proto. The static constructor decodes the embedded bytes and links
 * them to LogicServiceReflection.Descriptor. Reading that property first runs
 * LogicServiceReflection's own static initializer. No enum or message CLR types are registered
 * here.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Logic {

  /// <summary>Holder for reflection information generated from norvivio/bl/logic/LogicService.Internal.proto</summary>
  public static class LogicServiceInternalReflection {

    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/logic/LogicService.Internal.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first read of Descriptor, so the getter does not return null.
    /// </summary>
    static LogicServiceInternalReflection() {
      // FromBase64String throws FormatException if the joined text is not valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci5heHhvbnNvZnQvYmwvbG9naWMvTG9naWNTZXJ2aWNlLkludGVybmFsLnBy",
            "b3RvEhJheHhvbnNvZnQuYmwubG9naWMaJWF4eG9uc29mdC9ibC9sb2dpYy9M",
            "b2dpY1NlcnZpY2UucHJvdG8ykQEKFExvZ2ljU2VydmljZUludGVybmFsEnkK",
            "FEJhdGNoR2V0QWN0aXZlQWxlcnRzEi8uYXh4b25zb2Z0LmJsLmxvZ2ljLkJh",
            "dGNoR2V0QWN0aXZlQWxlcnRzUmVxdWVzdBowLmF4eG9uc29mdC5ibC5sb2dp",
            "Yy5CYXRjaEdldEFjdGl2ZUFsZXJ0c1Jlc3BvbnNlQiJaIGJpdGJ1Y2tldC5v",
            "cmcvQXh4b25zb2Z0L2JsL2xvZ2ljYgZwcm90bzM="));
      // Both nulls in GeneratedClrTypeInfo mean this proto maps no enum or message types to CLR
      // classes of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
