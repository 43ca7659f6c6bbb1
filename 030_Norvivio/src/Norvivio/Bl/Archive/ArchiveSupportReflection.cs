/*
 * Builds the protobuf reflection descriptor for the archive request, response and volume messages
 * once per process, then hands it out through a read-only property. The static constructor joins
 * the embedded base64 chunks and decodes them into bytes. It then passes those bytes, five
 * dependency descriptors and a table of CLR types to the Protobuf library, which links them into
 * one FileDescriptor. The table pairs each message and enum in the encoded data with its .NET
 * type, parser and property names, so runtime reflection over these messages depends on it.
 * Nothing here is mutable after type initialization finishes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Archive {

  /// <summary>Holder for reflection information generated from norvivio/bl/archive/ArchiveSupport.proto</summary>
  public static class ArchiveSupportReflection {
    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/archive/ArchiveSupport.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first call, so callers never
      // see an unset field. If that constructor threw, every access raises
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below. It holds the linked descriptor that includes
    /// the type mappings, not the raw bytes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once per process, and other threads wait until it finishes.
    /// Reading the five dependency Descriptor properties first triggers those reflection classes'
    /// own initialization. A malformed payload or a mismatched type table fails here, so the whole
    /// type becomes unusable.
    /// </summary>
    static ArchiveSupportReflection() {
      // The chunks are plain concatenation with no separators, so splitting them differently
      // yields identical bytes. Changing any character changes the serialized descriptor, which
      // must stay consistent with the message classes' field layout and the table passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilheHhvbnNvZnQvYmwvYXJjaGl2ZS9BcmNoaXZlU3VwcG9ydC5wcm90bxIU",
            "YXh4b25zb2Z0LmJsLmFyY2hpdmUaHGdvb2dsZS9hcGkvYW5ub3RhdGlvbnMu",
            "cHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxonYXh4b25z",
            "b2Z0L2JsL3ByaW1pdGl2ZS9QcmltaXRpdmVzLnByb3RvGh5heHhvbnNvZnQv",
            "YmwvbWVkaWEvTWVkaWEucHJvdG8aIGF4eG9uc29mdC9ibC9ldmVudHMvRXZl",
            "bnRzLnByb3RvIpcGChZDaGFuZ2VCb29rbWFya3NSZXF1ZXN0EkkKBWFkZGVk",
            "GAEgAygLMjouYXh4b25zb2Z0LmJsLmFyY2hpdmUuQ2hhbmdlQm9va21hcmtz",
            "UmVxdWVzdC5Cb29rbWFya1RvQWRkEk4KB2NoYW5nZWQYAiADKAsyPS5heHhv",
            "bnNvZnQuYmwuYXJjaGl2ZS5DaGFuZ2VCb29rbWFya3NSZXF1ZXN0LkJvb2tt",
            "YXJrVG9DaGFuZ2Ua3QIKEEJvb2ttYXJrSW50ZXJuYWwSEQoJbm9kZV9uYW1l",
            "GAMgASgJEhQKDGlzX3Byb3RlY3RlZBgEIAEoCBI7CgxhY2Nlc3NfbGV2ZWwY",
            "BSABKA4yJS5heHhvbnNvZnQuYmwuZXZlbnRzLkJvb2ttYXJrLkVBY2Nlc3MS",
            "EQoJY2FtZXJhX2FwGAsgASgJEhIKCmFyY2hpdmVfYXAYDCABKAkSEAoIZ3Jv",
            "dXBfaWQYFSABKAkSMwoIYm91bmRhcnkYFiABKAsyIS5heHhvbnNvZnQuYmwu",
            "cHJpbWl0aXZlLlJlY3RhbmdsZRIwCgVyYW5nZRgXIAEoCzIhLmF4eG9uc29m",
            "dC5ibC5wcmltaXRpdmUuVGltZVJhbmdlEjIKCGdlb21ldHJ5GBggASgLMiAu",
            "YXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5HZW9tZXRyeRIPCgdtZXNzYWdlGBkg",
            "ASgJGnsKDUJvb2ttYXJrVG9BZGQSWAoRYm9va21hcmtfaW50ZXJuYWwYASAB",
            "KAsyPS5heHhvbnNvZnQuYmwuYXJjaGl2ZS5DaGFuZ2VCb29rbWFya3NSZXF1",
            "ZXN0LkJvb2ttYXJrSW50ZXJuYWwSEAoIYWxlcnRfaWQYAiABKAkahAEKEEJv",
            "b2ttYXJrVG9DaGFuZ2USWAoRYm9va21hcmtfaW50ZXJuYWwYASABKAsyPS5h",
            "eHhvbnNvZnQuYmwuYXJjaGl2ZS5DaGFuZ2VCb29rbWFya3NSZXF1ZXN0LkJv",
            "b2ttYXJrSW50ZXJuYWwSFgoOYm9va19tYXJrX2d1aWQYAiABKAkiGQoXQ2hh",
            "bmdlQm9va21hcmtzUmVzcG9uc2UiPAoOUmVjSW5mb1JlcXVlc3QSFAoMYWNj",
            "ZXNzX3BvaW50GAEgASgJEhQKDHVwZGF0ZV9jYWNoZRgCIAEoCCLbAQoPUmVj",
            "SW5mb1Jlc3BvbnNlEksKDnJlY29yZGluZ19pbmZvGAEgASgLMjMuYXh4b25z",
            "b2Z0LmJsLmFyY2hpdmUuUmVjSW5mb1Jlc3BvbnNlLlJlY29yZGluZ0luZm8a",
            "ewoNUmVjb3JkaW5nSW5mbxITCgtzeXN0ZW1fc2l6ZRgBIAEoAxIWCg5yZWNv",
            "cmRpbmdfc2l6ZRgCIAEoAxIWCg5yZWNvcmRpbmdfcmF0ZRgDIAEoAxIQCghj",
            "YXBhY2l0eRgEIAEoAxITCgtsYXN0X3VwZGF0ZRgFIAEoAyLpAQobQ3JlYXRl",
            "UmVhZGVyRW5kcG9pbnRSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRIS",
            "CgpiZWdpbl90aW1lGAIgASgJEjwKDnN0YXJ0X3Bvc19mbGFnGAMgASgOMiQu",
            "YXh4b25zb2Z0LmJsLmFyY2hpdmUuRVN0YXJ0UG9zaXRpb24SEwoLaXNfcmVh",
            "bHRpbWUYBCABKAgSDAoEbW9kZRgFIAEoBRI/Cghwcmlvcml0eRgGIAEoDjIt",
            "LmF4eG9uc29mdC5ibC5hcmNoaXZlLkVFbmRwb2ludFJlYWRlclByaW9yaXR5",
            "IlEKHENyZWF0ZVJlYWRlckVuZHBvaW50UmVzcG9uc2USMQoIZW5kcG9pbnQY",
            "ASABKAsyHy5heHhvbnNvZnQuYmwubWVkaWEuRW5kcG9pbnRSZWYitAEKC1Nl",
            "ZWtSZXF1ZXN0EjEKCGVuZHBvaW50GAEgASgLMh8uYXh4b25zb2Z0LmJsLm1l",
            "ZGlhLkVuZHBvaW50UmVmEhIKCmJlZ2luX3RpbWUYAiABKAkSPAoOc3RhcnRf",
            "cG9zX2ZsYWcYAyABKA4yJC5heHhvbnNvZnQuYmwuYXJjaGl2ZS5FU3RhcnRQ",
            "b3NpdGlvbhIMCgRtb2RlGAQgASgFEhIKCnNlc3Npb25faWQYBSABKA0iDgoM",
            "U2Vla1Jlc3BvbnNlInMKEUdldEhpc3RvcnlSZXF1ZXN0EhQKDGFjY2Vzc19w",
            "b2ludBgBIAEoCRISCgpiZWdpbl90aW1lGAIgASgJEhAKCGVuZF90aW1lGAMg",
            "ASgJEhEKCW1heF9jb3VudBgEIAEoDRIPCgdtaW5fZ2FwGAUgASgNIowBChJH",
            "ZXRIaXN0b3J5UmVzcG9uc2USRAoJaW50ZXJ2YWxzGAEgAygLMjEuYXh4b25z",
            "b2Z0LmJsLmFyY2hpdmUuR2V0SGlzdG9yeVJlc3BvbnNlLkludGVydmFsGjAK",
            "CEludGVydmFsEhIKCmJlZ2luX3RpbWUYASABKAMSEAoIZW5kX3RpbWUYAiAB",
            "KAMi7QEKEkdldEhpc3RvcnkyUmVxdWVzdBIUCgxhY2Nlc3NfcG9pbnQYASAB",
            "KAkSEgoKYmVnaW5fdGltZRgCIAEoAxIQCghlbmRfdGltZRgDIAEoAxIRCglt",
            "YXhfY291bnQYBCABKA0SEgoKbWluX2dhcF9tcxgFIAEoBBJFCglzY2FuX21v",
            "ZGUYBiABKA4yMi5heHhvbnNvZnQuYmwuYXJjaGl2ZS5HZXRIaXN0b3J5MlJl",
            "cXVlc3QuRVNjYW5Nb2RlIi0KCUVTY2FuTW9kZRIMCghTTV9FWEFDVBAAEhIK",
            "DlNNX0FQUFJPWElNQVRFEAEiggIKE0dldEhpc3RvcnkyUmVzcG9uc2USQQoG",
            "cmVzdWx0GAEgASgOMjEuYXh4b25zb2Z0LmJsLmFyY2hpdmUuR2V0SGlzdG9y",
            "eTJSZXNwb25zZS5FUmVzdWx0EkUKCWludGVydmFscxgCIAMoCzIyLmF4eG9u",
            "c29mdC5ibC5hcmNoaXZlLkdldEhpc3RvcnkyUmVzcG9uc2UuSW50ZXJ2YWwa",
            "MAoISW50ZXJ2YWwSEgoKYmVnaW5fdGltZRgBIAEoAxIQCghlbmRfdGltZRgC",
            "IAEoAyIvCgdFUmVzdWx0EggKBEZVTEwQABILCgdQQVJUSUFMEAESDQoJVFJZ",
            "X0xBVEVSEAMiUAoSR2V0Q2FsZW5kYXJSZXF1ZXN0EhQKDGFjY2Vzc19wb2lu",
            "dBgBIAEoCRISCgpiZWdpbl90aW1lGAIgASgDEhAKCGVuZF90aW1lGAMgASgD",
            "IiMKE0dldENhbGVuZGFyUmVzcG9uc2USDAoEZGF5cxgBIAMoAyJSChRDbGVh",
            "ckludGVydmFsUmVxdWVzdBIUCgxhY2Nlc3NfcG9pbnQYASABKAkSEgoKYmVn",
            "aW5fdGltZRgCIAEoCRIQCghlbmRfdGltZRgDIAEoCSIXChVDbGVhckludGVy",
            "dmFsUmVzcG9uc2UiTAoOR2V0U2l6ZVJlcXVlc3QSFAoMYWNjZXNzX3BvaW50",
            "GAEgASgJEhIKCmJlZ2luX3RpbWUYAiABKAkSEAoIZW5kX3RpbWUYAyABKAki",
            "MQoPR2V0U2l6ZVJlc3BvbnNlEgwKBHNpemUYASABKAMSEAoIZHVyYXRpb24Y",
            "AiABKAMiSgoNUmVzaXplUmVxdWVzdBIUCgxhY2Nlc3NfcG9pbnQYASABKAkS",
            "EQoJdm9sdW1lX2lkGAIgASgJEhAKCG5ld19zaXplGAMgASgEIhAKDlJlc2l6",
            "ZVJlc3BvbnNlIp4CCgtWb2x1bWVTdGF0ZRI3CgVzdGF0ZRgBIAEoDjIoLmF4",
            "eG9uc29mdC5ibC5hcmNoaXZlLlZvbHVtZVN0YXRlLkVTdGF0ZRIQCghyZWFk",
            "b25seRgFIAEoCBIuCghwcm9ncmVzcxgGIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5VSW50MzJWYWx1ZSKTAQoGRVN0YXRlEhUKEVNUQVRFX1VOU1BFQ0lGSUVE",
            "EAASCwoHT1BFTklORxABEg4KCkZPUk1BVFRJTkcQAhINCglVTk1PVU5URUQQ",
            "AxILCgdNT1VOVEVEEAQSDwoLRVJST1JfU1RBVEUQBRIUChBGSUxFX0VSUk9S",
            "X1NUQVRFEAYSEgoOSU5fTUFJTlRFTkFOQ0UQByJCChZHZXRWb2x1bWVzU3Rh",
            "dGVSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRISCgp2b2x1bWVfaWRz",
            "GAIgAygJIuQBChdHZXRWb2x1bWVzU3RhdGVSZXNwb25zZRJWCg12b2x1bWVz",
            "X3N0YXRlGAEgAygLMj8uYXh4b25zb2Z0LmJsLmFyY2hpdmUuR2V0Vm9sdW1l",
            "c1N0YXRlUmVzcG9uc2UuVm9sdW1lc1N0YXRlRW50cnkSGQoRbm90X2ZvdW5k",
            "X3ZvbHVtZXMYAiADKAkaVgoRVm9sdW1lc1N0YXRlRW50cnkSCwoDa2V5GAEg",
            "ASgJEjAKBXZhbHVlGAIgASgLMiEuYXh4b25zb2Z0LmJsLmFyY2hpdmUuVm9s",
            "dW1lU3RhdGU6AjgBIoYBChRGb3JtYXRWb2x1bWVzUmVxdWVzdBIUCgxhY2Nl",
            "c3NfcG9pbnQYASABKAkSQgoHdm9sdW1lcxgCIAMoCzIxLmF4eG9uc29mdC5i",
            "bC5hcmNoaXZlLkZvcm1hdFZvbHVtZXNSZXF1ZXN0LlZvbHVtZRoUCgZWb2x1",
            "bWUSCgoCaWQYASABKAki+wEKFUZvcm1hdFZvbHVtZXNSZXNwb25zZRJDCgdy",
            "ZXN1bHRzGAEgAygLMjIuYXh4b25zb2Z0LmJsLmFyY2hpdmUuRm9ybWF0Vm9s",
            "dW1lc1Jlc3BvbnNlLlJlc3VsdBppCgZSZXN1bHQSEQoJdm9sdW1lX2lkGAEg",
            "ASgJEkwKC3N0YXR1c19jb2RlGAIgASgOMjcuYXh4b25zb2Z0LmJsLmFyY2hp",
            "dmUuRm9ybWF0Vm9sdW1lc1Jlc3BvbnNlLkVTdGF0dXNDb2RlIjIKC0VTdGF0",
            "dXNDb2RlEggKBERPTkUQABINCglOT1RfRk9VTkQQARIKCgZGQUlMRUQQAirB",
            "AQoORVN0YXJ0UG9zaXRpb24SHwobU1RBUlRfUE9TSVRJT05fQVRfS0VZX0ZS",
            "QU1FEAASGgoWU1RBUlRfUE9TSVRJT05fRVhBQ1RMWRABEiEKHVNUQVJUX1BP",
            "U0lUSU9OX09ORV9GUkFNRV9CQUNLEAISJAogU1RBUlRfUE9TSVRJT05fTkVB",
            "UkVTVF9LRVlfRlJBTUUQAxIpCiVTVEFSVF9QT1NJVElPTl9BVF9LRVlfRlJB",
            "TUVfT1JfQVRfRU9TEAQqQQoXRUVuZHBvaW50UmVhZGVyUHJpb3JpdHkSCwoH",
            "RVJQX0xvdxAAEgsKB0VSUF9NaWQQARIMCghFUlBfSGlnaBACMoUNCg5BcmNo",
            "aXZlU2VydmljZRKdAQoPQ2hhbmdlQm9va21hcmtzEiwuYXh4b25zb2Z0LmJs",
            "LmFyY2hpdmUuQ2hhbmdlQm9va21hcmtzUmVxdWVzdBotLmF4eG9uc29mdC5i",
            "bC5hcmNoaXZlLkNoYW5nZUJvb2ttYXJrc1Jlc3BvbnNlIi2C0+STAiciIi92",
            "MS9hcmNoaXZlL2FjdGlvbjptYWtlVXNlckNvbW1lbnQ6ASoSggEKEEdldFJl",
            "Y29yZGluZ0luZm8SJC5heHhvbnNvZnQuYmwuYXJjaGl2ZS5SZWNJbmZvUmVx",
            "dWVzdBolLmF4eG9uc29mdC5ibC5hcmNoaXZlLlJlY0luZm9SZXNwb25zZSIh",
            "gtPkkwIbEhkvdjEvYXJjaGl2ZS9yZWNvcmRpbmdJbmZvEqsBChRDcmVhdGVS",
            "ZWFkZXJFbmRwb2ludBIxLmF4eG9uc29mdC5ibC5hcmNoaXZlLkNyZWF0ZVJl",
            "YWRlckVuZHBvaW50UmVxdWVzdBoyLmF4eG9uc29mdC5ibC5hcmNoaXZlLkNy",
            "ZWF0ZVJlYWRlckVuZHBvaW50UmVzcG9uc2UiLILT5JMCJiIhL3YxL2FyY2hp",
            "dmUvYWN0aW9uOmNyZWF0ZUVuZHBvaW50OgEqEnwKCkdldEhpc3RvcnkSJy5h",
            "eHhvbnNvZnQuYmwuYXJjaGl2ZS5HZXRIaXN0b3J5UmVxdWVzdBooLmF4eG9u",
            "c29mdC5ibC5hcmNoaXZlLkdldEhpc3RvcnlSZXNwb25zZSIbgtPkkwIVEhMv",
            "djEvYXJjaGl2ZS9oaXN0b3J5EoABCgtHZXRIaXN0b3J5MhIoLmF4eG9uc29m",
            "dC5ibC5hcmNoaXZlLkdldEhpc3RvcnkyUmVxdWVzdBopLmF4eG9uc29mdC5i",
            "bC5hcmNoaXZlLkdldEhpc3RvcnkyUmVzcG9uc2UiHILT5JMCFhIUL3YxL2Fy",
            "Y2hpdmUvaGlzdG9yeTISgAEKC0dldENhbGVuZGFyEiguYXh4b25zb2Z0LmJs",
            "LmFyY2hpdmUuR2V0Q2FsZW5kYXJSZXF1ZXN0GikuYXh4b25zb2Z0LmJsLmFy",
            "Y2hpdmUuR2V0Q2FsZW5kYXJSZXNwb25zZSIcgtPkkwIWEhQvdjEvYXJjaGl2",
            "ZS9jYWxlbmRhchJwCgdHZXRTaXplEiQuYXh4b25zb2Z0LmJsLmFyY2hpdmUu",
            "R2V0U2l6ZVJlcXVlc3QaJS5heHhvbnNvZnQuYmwuYXJjaGl2ZS5HZXRTaXpl",
            "UmVzcG9uc2UiGILT5JMCEhIQL3YxL2FyY2hpdmUvc2l6ZRJxCgRTZWVrEiEu",
            "YXh4b25zb2Z0LmJsLmFyY2hpdmUuU2Vla1JlcXVlc3QaIi5heHhvbnNvZnQu",
            "YmwuYXJjaGl2ZS5TZWVrUmVzcG9uc2UiIoLT5JMCHCIXL3YxL2FyY2hpdmUv",
            "YWN0aW9uOnNlZWs6ASoSeQoGUmVzaXplEiMuYXh4b25zb2Z0LmJsLmFyY2hp",
            "dmUuUmVzaXplUmVxdWVzdBokLmF4eG9uc29mdC5ibC5hcmNoaXZlLlJlc2l6",
            "ZVJlc3BvbnNlIiSC0+STAh4iGS92MS9hcmNoaXZlL2FjdGlvbjpyZXNpemU6",
            "ASoSlQEKDUNsZWFySW50ZXJ2YWwSKi5heHhvbnNvZnQuYmwuYXJjaGl2ZS5D",
            "bGVhckludGVydmFsUmVxdWVzdBorLmF4eG9uc29mdC5ibC5hcmNoaXZlLkNs",
            "ZWFySW50ZXJ2YWxSZXNwb25zZSIrgtPkkwIlIiAvdjEvYXJjaGl2ZS9hY3Rp",
            "b246Y2xlYXJJbnRlcnZhbDoBKhKRAQoPR2V0Vm9sdW1lc1N0YXRlEiwuYXh4",
            "b25zb2Z0LmJsLmFyY2hpdmUuR2V0Vm9sdW1lc1N0YXRlUmVxdWVzdBotLmF4",
            "eG9uc29mdC5ibC5hcmNoaXZlLkdldFZvbHVtZXNTdGF0ZVJlc3BvbnNlIiGC",
            "0+STAhsSGS92MS9hcmNoaXZlL3ZvbHVtZXMvc3RhdGUSjwEKDUZvcm1hdFZv",
            "bHVtZXMSKi5heHhvbnNvZnQuYmwuYXJjaGl2ZS5Gb3JtYXRWb2x1bWVzUmVx",
            "dWVzdBorLmF4eG9uc29mdC5ibC5hcmNoaXZlLkZvcm1hdFZvbHVtZXNSZXNw",
            "b25zZSIlgtPkkwIfIhovdjEvYXJjaGl2ZS92b2x1bWVzL2Zvcm1hdDoBKkIk",
            "WiJiaXRidWNrZXQub3JnL0F4eG9uc29mdC9ibC9hcmNoaXZlYgZwcm90bzM="));
      // The library checks the dependency array against the imports recorded in the encoded bytes,
      // both count and order, so reordering it breaks initialization. In the type table, the first
      // array holds the two top-level enums, and each later entry is matched by position to a
      // message declared in the descriptor. Each entry has the type, its parser, property names in
      // field order, oneof names, nested enums, extensions and nested messages. For example,
      // BookmarkInternal lists ten names for its ten fields. A null name list marks a message with
      // no fields. The lone null nested slot in GetVolumesStateResponse stands for a nested type
      // that gets no CLR class, as the library does for map entries.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, global::Norvivio.Bl.Media.MediaReflection.Descriptor, global::Norvivio.Bl.Events.EventsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Archive.EStartPosition), typeof(global::Norvivio.Bl.Archive.EEndpointReaderPriority), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ChangeBookmarksRequest), global::Norvivio.Bl.Archive.ChangeBookmarksRequest.Parser, new[]{ "Added", "Changed" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ChangeBookmarksRequest.Types.BookmarkInternal), global::Norvivio.Bl.Archive.ChangeBookmarksRequest.Types.BookmarkInternal.Parser, new[]{ "NodeName", "IsProtected", "AccessLevel", "CameraAp", "ArchiveAp", "GroupId", "Boundary", "Range", "Geometry", "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ChangeBookmarksRequest.Types.BookmarkToAdd), global::Norvivio.Bl.Archive.ChangeBookmarksRequest.Types.BookmarkToAdd.Parser, new[]{ "BookmarkInternal", "AlertId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ChangeBookmarksRequest.Types.BookmarkToChange), global::Norvivio.Bl.Archive.ChangeBookmarksRequest.Types.BookmarkToChange.Parser, new[]{ "BookmarkInternal", "BookMarkGuid" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ChangeBookmarksResponse), global::Norvivio.Bl.Archive.ChangeBookmarksResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.RecInfoRequest), global::Norvivio.Bl.Archive.RecInfoRequest.Parser, new[]{ "AccessPoint", "UpdateCache" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.RecInfoResponse), global::Norvivio.Bl.Archive.RecInfoResponse.Parser, new[]{ "RecordingInfo" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.RecInfoResponse.Types.RecordingInfo), global::Norvivio.Bl.Archive.RecInfoResponse.Types.RecordingInfo.Parser, new[]{ "SystemSize", "RecordingSize", "RecordingRate", "Capacity", "LastUpdate" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.CreateReaderEndpointRequest), global::Norvivio.Bl.Archive.CreateReaderEndpointRequest.Parser, new[]{ "AccessPoint", "BeginTime", "StartPosFlag", "IsRealtime", "Mode", "Priority" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.CreateReaderEndpointResponse), global::Norvivio.Bl.Archive.CreateReaderEndpointResponse.Parser, new[]{ "Endpoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.SeekRequest), global::Norvivio.Bl.Archive.SeekRequest.Parser, new[]{ "Endpoint", "BeginTime", "StartPosFlag", "Mode", "SessionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.SeekResponse), global::Norvivio.Bl.Archive.SeekResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetHistoryRequest), global::Norvivio.Bl.Archive.GetHistoryRequest.Parser, new[]{ "AccessPoint", "BeginTime", "EndTime", "MaxCount", "MinGap" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetHistoryResponse), global::Norvivio.Bl.Archive.GetHistoryResponse.Parser, new[]{ "Intervals" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetHistoryResponse.Types.Interval), global::Norvivio.Bl.Archive.GetHistoryResponse.Types.Interval.Parser, new[]{ "BeginTime", "EndTime" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetHistory2Request), global::Norvivio.Bl.Archive.GetHistory2Request.Parser, new[]{ "AccessPoint", "BeginTime", "EndTime", "MaxCount", "MinGapMs", "ScanMode" }, null, new[]{ typeof(global::Norvivio.Bl.Archive.GetHistory2Request.Types.EScanMode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetHistory2Response), global::Norvivio.Bl.Archive.GetHistory2Response.Parser, new[]{ "Result", "Intervals" }, null, new[]{ typeof(global::Norvivio.Bl.Archive.GetHistory2Response.Types.EResult) }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetHistory2Response.Types.Interval), global::Norvivio.Bl.Archive.GetHistory2Response.Types.Interval.Parser, new[]{ "BeginTime", "EndTime" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetCalendarRequest), global::Norvivio.Bl.Archive.GetCalendarRequest.Parser, new[]{ "AccessPoint", "BeginTime", "EndTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetCalendarResponse), global::Norvivio.Bl.Archive.GetCalendarResponse.Parser, new[]{ "Days" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ClearIntervalRequest), global::Norvivio.Bl.Archive.ClearIntervalRequest.Parser, new[]{ "AccessPoint", "BeginTime", "EndTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ClearIntervalResponse), global::Norvivio.Bl.Archive.ClearIntervalResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetSizeRequest), global::Norvivio.Bl.Archive.GetSizeRequest.Parser, new[]{ "AccessPoint", "BeginTime", "EndTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetSizeResponse), global::Norvivio.Bl.Archive.GetSizeResponse.Parser, new[]{ "Size", "Duration" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ResizeRequest), global::Norvivio.Bl.Archive.ResizeRequest.Parser, new[]{ "AccessPoint", "VolumeId", "NewSize" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.ResizeResponse), global::Norvivio.Bl.Archive.ResizeResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.VolumeState), global::Norvivio.Bl.Archive.VolumeState.Parser, new[]{ "State", "Readonly", "Progress" }, null, new[]{ typeof(global::Norvivio.Bl.Archive.VolumeState.Types.EState) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetVolumesStateRequest), global::Norvivio.Bl.Archive.GetVolumesStateRequest.Parser, new[]{ "AccessPoint", "VolumeIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.GetVolumesStateResponse), global::Norvivio.Bl.Archive.GetVolumesStateResponse.Parser, new[]{ "VolumesState", "NotFoundVolumes" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.FormatVolumesRequest), global::Norvivio.Bl.Archive.FormatVolumesRequest.Parser, new[]{ "AccessPoint", "Volumes" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.FormatVolumesRequest.Types.Volume), global::Norvivio.Bl.Archive.FormatVolumesRequest.Types.Volume.Parser, new[]{ "Id" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.FormatVolumesResponse), global::Norvivio.Bl.Archive.FormatVolumesResponse.Parser, new[]{ "Results" }, null, new[]{ typeof(global::Norvivio.Bl.Archive.FormatVolumesResponse.Types.EStatusCode) }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Archive.FormatVolumesResponse.Types.Result), global::Norvivio.Bl.Archive.FormatVolumesResponse.Types.Result.Parser, new[]{ "VolumeId", "StatusCode" }, null, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
