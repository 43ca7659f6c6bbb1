#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

  /// <summary>Holder for reflection information generated from norvivio/bl/events/EventHistory.Internal.proto</summary>
  public static class EventHistoryInternalReflection {
    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/events/EventHistory.Internal.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first returns, so callers get a built
      // descriptor; if building failed, access throws TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading EventHistoryReflection.Descriptor inside this constructor triggers that class's own
    /// initialization first, so the dependency exists before this file's descriptor is built.
    /// </summary>
    static EventHistoryInternalReflection() {
      // The concatenated pieces form one Base64 text that decodes to the serialized descriptor
      // bytes; a malformed string would throw FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci9heHhvbnNvZnQvYmwvZXZlbnRzL0V2ZW50SGlzdG9yeS5JbnRlcm5hbC5w",
            "cm90bxITYXh4b25zb2Z0LmJsLmV2ZW50cxomYXh4b25zb2Z0L2JsL2V2ZW50",
            "cy9FdmVudEhpc3RvcnkucHJvdG8yngkKF05vZGVFdmVudEhpc3RvcnlTZXJ2",
            "aWNlEl0KClJlYWRFdmVudHMSJi5heHhvbnNvZnQuYmwuZXZlbnRzLlJlYWRF",
            "dmVudHNSZXF1ZXN0GicuYXh4b25zb2Z0LmJsLmV2ZW50cy5SZWFkRXZlbnRz",
            "UmVzcG9uc2USWgoJUmVhZENvdW50EiUuYXh4b25zb2Z0LmJsLmV2ZW50cy5S",
            "ZWFkQ291bnRSZXF1ZXN0GiYuYXh4b25zb2Z0LmJsLmV2ZW50cy5SZWFkQ291",
            "bnRSZXNwb25zZRJpCg5SZWFkVGV4dEV2ZW50cxIqLmF4eG9uc29mdC5ibC5l",
            "dmVudHMuUmVhZFRleHRFdmVudHNSZXF1ZXN0GisuYXh4b25zb2Z0LmJsLmV2",
            "ZW50cy5SZWFkVGV4dEV2ZW50c1Jlc3BvbnNlEmYKDVJlYWRUZXh0Q291bnQS",
            "KS5heHhvbnNvZnQuYmwuZXZlbnRzLlJlYWRUZXh0Q291bnRSZXF1ZXN0Giou",
            "YXh4b25zb2Z0LmJsLmV2ZW50cy5SZWFkVGV4dENvdW50UmVzcG9uc2USXQoK",
            "UmVhZEFsZXJ0cxImLmF4eG9uc29mdC5ibC5ldmVudHMuUmVhZEFsZXJ0c1Jl",
            "cXVlc3QaJy5heHhvbnNvZnQuYmwuZXZlbnRzLlJlYWRBbGVydHNSZXNwb25z",
            "ZRJmCg1SZWFkTHByRXZlbnRzEikuYXh4b25zb2Z0LmJsLmV2ZW50cy5SZWFk",
            "THByRXZlbnRzUmVxdWVzdBoqLmF4eG9uc29mdC5ibC5ldmVudHMuUmVhZExw",
            "ckV2ZW50c1Jlc3BvbnNlEmYKDVJlYWRCb29rbWFya3MSKS5heHhvbnNvZnQu",
            "YmwuZXZlbnRzLlJlYWRCb29rbWFya3NSZXF1ZXN0GiouYXh4b25zb2Z0LmJs",
            "LmV2ZW50cy5SZWFkQm9va21hcmtzUmVzcG9uc2USdQoSRmluZFNpbWlsYXJP",
            "YmplY3RzEi4uYXh4b25zb2Z0LmJsLmV2ZW50cy5GaW5kU2ltaWxhck9iamVj",
            "dHNSZXF1ZXN0Gi8uYXh4b25zb2Z0LmJsLmV2ZW50cy5GaW5kU2ltaWxhck9i",
            "amVjdHNSZXNwb25zZRKBAQoWRmluZFN0cmFuZ2Vyc0J5T2JqZWN0cxIyLmF4",
            "eG9uc29mdC5ibC5ldmVudHMuRmluZFN0cmFuZ2Vyc0J5T2JqZWN0c1JlcXVl",
            "c3QaMy5heHhvbnNvZnQuYmwuZXZlbnRzLkZpbmRTdHJhbmdlcnNCeU9iamVj",
            "dHNSZXNwb25zZRJmCg1GaW5kU3RyYW5nZXJzEikuYXh4b25zb2Z0LmJsLmV2",
            "ZW50cy5GaW5kU3RyYW5nZXJzUmVxdWVzdBoqLmF4eG9uc29mdC5ibC5ldmVu",
            "dHMuRmluZFN0cmFuZ2Vyc1Jlc3BvbnNlEmMKDEZpbmRDb250YWN0cxIoLmF4",
            "eG9uc29mdC5ibC5ldmVudHMuRmluZENvbnRhY3RzUmVxdWVzdBopLmF4eG9u",
            "c29mdC5ibC5ldmVudHMuRmluZENvbnRhY3RzUmVzcG9uc2VCI1ohYml0YnVj",
            "a2V0Lm9yZy9BeHhvbnNvZnQvYmwvZXZlbnRzYgZwcm90bzM="));
      // The dependency array must match, in order, the imports named inside the bytes for
      // resolution to succeed. The three nulls bind no enums, extensions or message classes to
      // this descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Events.EventHistoryReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
