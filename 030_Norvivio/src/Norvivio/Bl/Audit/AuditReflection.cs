/*
 * Builds the protobuf file descriptor for the audit messages once, in the static constructor, and
 * exposes it through Descriptor. Embedded Base64 bytes are decoded, linked to the Google API
 * annotations descriptor as a dependency, and bound to the generated AuditClientResponse and
 * InjectDeviceSetupEventRequest types and their parsers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Audit {

  /// <summary>Holder for reflection information of the audit messages.</summary>
  public static class AuditReflection {

    #region Descriptor
    /// <summary>File descriptor for the audit messages.</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always runs before this getter, so it returns the built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static AuditReflection() {
      // The concatenated pieces form one Base64 payload; invalid Base64 would throw a
      // FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5heHhvbnNvZnQvYmwvYXVkaXQvQXVkaXQucHJvdG8SEmF4eG9uc29mdC5i",
            "bC5hdWRpdBocZ29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90byIVChNBdWRp",
            "dENsaWVudFJlc3BvbnNlIooBCh1JbmplY3REZXZpY2VTZXR1cEV2ZW50UmVx",
            "dWVzdBIOCgZkZXZpY2UYASABKAkSEAoIcHJvcGVydHkYAiABKAkSDwoHc2V0",
            "dGluZxgDIAEoCRINCgV2YWx1ZRgEIAEoCRISCgppcF9hZGRyZXNzGA0gASgJ",
            "EhMKC21hY19hZGRyZXNzGA4gASgJMrgBChJBdWRpdEV2ZW50SW5qZWN0b3IS",
            "oQEKFkluamVjdERldmljZVNldHVwRXZlbnQSMS5heHhvbnNvZnQuYmwuYXVk",
            "aXQuSW5qZWN0RGV2aWNlU2V0dXBFdmVudFJlcXVlc3QaJy5heHhvbnNvZnQu",
            "YmwuYXVkaXQuQXVkaXRDbGllbnRSZXNwb25zZSIrgtPkkwIlIiAvdjEvYXVk",
            "aXQvaW5qZWN0RGV2aWNlU2V0dXBFdmVudDoBKkIiWiBiaXRidWNrZXQub3Jn",
            "L0F4eG9uc29mdC9ibC9hdWRpdGIGcHJvdG8z"));
      // The type entries follow the descriptor's message order; InjectDeviceSetupEventRequest
      // lists six property names, AuditClientResponse none.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Audit.AuditClientResponse), global::Norvivio.Bl.Audit.AuditClientResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Audit.InjectDeviceSetupEventRequest), global::Norvivio.Bl.Audit.InjectDeviceSetupEventRequest.Parser, new[]{ "Device", "Property", "Setting", "Value", "IpAddress", "MacAddress" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
