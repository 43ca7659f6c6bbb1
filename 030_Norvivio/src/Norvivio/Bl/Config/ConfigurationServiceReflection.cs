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
      // The getter only returns the cached field and needs no lock. The runtime runs the static
      // constructor once, before the first access to this member, and makes other threads wait
      // until it finishes. If that constructor throws, every later read fails with a
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor below and never reassigned afterwards, so after type
    /// initialization it acts as a read-only singleton shared by every caller of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Steps run in a fixed order: decode the bytes first, then build the descriptor from them.
    /// Reading the three dependency Descriptor properties in the call below runs those classes' own
    /// static constructors first. Their descriptors therefore exist before this file's descriptor
    /// is built.
    /// </summary>
    static ConfigurationServiceReflection() {
      // The Base64 text is split into short fixed-width pieces only to keep source lines
      // manageable, and string.Concat rejoins them before decoding. The pieces must stay complete
      // and in their current order. FromBase64String throws a FormatException on any invalid
      // character or broken padding, and that would abort the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci5heHhvbnNvZnQvYmwvY29uZmlnL0NvbmZpZ3VyYXRpb25TZXJ2aWNlLnBy",
            "b3RvEhNheHhvbnNvZnQuYmwuY29uZmlnGixheHhvbnNvZnQvYmwvY29uZmln",
            "L1Byb3BlcnR5RGVzY3JpcHRvci5wcm90bxonYXh4b25zb2Z0L2JsL3ByaW1p",
            "dGl2ZS9QcmltaXRpdmVzLnByb3RvGhxnb29nbGUvYXBpL2Fubm90YXRpb25z",
            "LnByb3RvIkIKDVByb3BlcnR5R3JvdXASMQoKcHJvcGVydGllcxgBIAMoCzId",
            "LmF4eG9uc29mdC5ibC5jb25maWcuUHJvcGVydHkiyAoKCFByb3BlcnR5EgoK",
            "AmlkGAEgASgJEhAKCHJlYWRvbmx5GAIgASgIEhYKDHZhbHVlX3N0cmluZxgU",
            "IAEoCUgAEhUKC3ZhbHVlX2ludDMyGBUgASgFSAASFgoMdmFsdWVfZG91Ymxl",
            "GBYgASgBSAASFAoKdmFsdWVfYm9vbBgXIAEoCEgAEjwKD3ZhbHVlX3JlY3Rh",
            "bmdsZRgYIAEoCzIhLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuUmVjdGFuZ2xl",
            "SAASOgoOdmFsdWVfcG9seWxpbmUYGSABKAsyIC5heHhvbnNvZnQuYmwucHJp",
            "bWl0aXZlLlBvbHlsaW5lSAASMgoKdmFsdWVfbWFzaxgaIAEoCzIcLmF4eG9u",
            "c29mdC5ibC5wcmltaXRpdmUuTWFza0gAEkYKFXZhbHVlX2hzdl9jb2xvcl9y",
            "YW5nZRgbIAEoCzIlLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuSHN2Q29sb3JS",
            "YW5nZUgAEhUKC3ZhbHVlX2ludDY0GBwgASgDSAASFgoMdmFsdWVfdWludDY0",
            "GB0gASgESAASQQoSdmFsdWVfbGluZV9zZWdtZW50GB4gASgLMiMuYXh4b25z",
            "b2Z0LmJsLnByaW1pdGl2ZS5MaW5lU2VnbWVudEgAElIKG3ZhbHVlX3ZlcnRp",
            "Y2FsX2xpbmVfc2VnbWVudBgfIAEoCzIrLmF4eG9uc29mdC5ibC5wcmltaXRp",
            "dmUuVmVydGljYWxMaW5lU2VnbWVudEgAEj8KEXZhbHVlX2xpbmVfc3RyaW5n",
            "GCAgASgLMiIuYXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5MaW5lU3RyaW5nSAAS",
            "VQoddmFsdWVfbGluZV9zdHJpbmdfd2l0aF9ub3JtYWwYISABKAsyLC5heHhv",
            "bnNvZnQuYmwucHJpbWl0aXZlLkxpbmVTdHJpbmdXaXRoTm9ybWFsSAASRQoU",
            "dmFsdWVfc2ltcGxlX3BvbHlnb24YIiABKAsyJS5heHhvbnNvZnQuYmwucHJp",
            "bWl0aXZlLlNpbXBsZVBvbHlnb25IABJbCiB2YWx1ZV9zaW1wbGVfcG9seWdv",
            "bl93aXRoX25vcm1hbBgjIAEoCzIvLmF4eG9uc29mdC5ibC5wcmltaXRpdmUu",
            "U2ltcGxlUG9seWdvbldpdGhOb3JtYWxIABJNChh2YWx1ZV9zZWN0b3JlZF9y",
            "ZWN0YW5nbGUYJCABKAsyKS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlNlY3Rv",
            "cmVkUmVjdGFuZ2xlSAASOAoNdmFsdWVfY2lyY2xlcxglIAEoCzIfLmF4eG9u",
            "c29mdC5ibC5wcmltaXRpdmUuQ2lyY2xlc0gAEkMKE3ZhbHVlX3JlbGF0ZWRf",
            "em9uZXMYJiABKAsyJC5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlJlbGF0ZWRa",
            "b25lc0gAEjQKC3ZhbHVlX3BvaW50GCcgASgLMh0uYXh4b25zb2Z0LmJsLnBy",
            "aW1pdGl2ZS5Qb2ludEgAEj4KEHZhbHVlX3Byb3BlcnRpZXMYMSABKAsyIi5h",
            "eHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5R3JvdXBIABJJChZ2YWx1ZV9j",
            "YWxpYnJhdGlvbl9pbmZvGDMgASgLMicuYXh4b25zb2Z0LmJsLnByaW1pdGl2",
            "ZS5DYWxpYnJhdGlvbkluZm9IABIxCgpwcm9wZXJ0aWVzGDIgAygLMh0uYXh4",
            "b25zb2Z0LmJsLmNvbmZpZy5Qcm9wZXJ0eUIHCgV2YWx1ZSIyCg5SZXNldE9w",
            "ZXJhdGlvbhIKCgJpZBgBIAEoCRIUCgxkaXNwbGF5X25hbWUYAiABKAkizgUK",
            "DlVuaXREZXNjcmlwdG9yEgsKA3VpZBgBIAEoCRISCgpkaXNwbGF5X2lkGAIg",
            "ASgJEgwKBHR5cGUYAyABKAkSFAoMZGlzcGxheV9uYW1lGAQgASgJEhQKDGFj",
            "Y2Vzc19wb2ludBgFIAEoCRI7Cgpwcm9wZXJ0aWVzGAYgAygLMicuYXh4b25z",
            "b2Z0LmJsLmNvbmZpZy5Qcm9wZXJ0eURlc2NyaXB0b3ISNwoGdHJhaXRzGBAg",
            "AygLMicuYXh4b25zb2Z0LmJsLmNvbmZpZy5Qcm9wZXJ0eURlc2NyaXB0b3IS",
            "PQoQcmVzZXRfb3BlcmF0aW9ucxgTIAMoCzIjLmF4eG9uc29mdC5ibC5jb25m",
            "aWcuUmVzZXRPcGVyYXRpb24SMgoFdW5pdHMYByADKAsyIy5heHhvbnNvZnQu",
            "YmwuY29uZmlnLlVuaXREZXNjcmlwdG9yEjQKB2ZhY3RvcnkYCCADKAsyIy5h",
            "eHhvbnNvZnQuYmwuY29uZmlnLlVuaXREZXNjcmlwdG9yEkEKEGRlc3RydWN0",
            "aW9uX2FyZ3MYCSADKAsyJy5heHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5",
            "RGVzY3JpcHRvchIUCgxkaXNjb3ZlcmFibGUYCiABKAgSMAoGc3RhdHVzGAsg",
            "ASgOMiAuYXh4b25zb2Z0LmJsLmNvbmZpZy5FVW5pdFN0YXR1cxIQCghzdHJp",
            "cHBlZBgMIAEoCBI+Cg1vcGFxdWVfcGFyYW1zGA0gAygLMicuYXh4b25zb2Z0",
            "LmJsLmNvbmZpZy5Qcm9wZXJ0eURlc2NyaXB0b3ISGgoSYXNzaWduZWRfdGVt",
            "cGxhdGVzGA4gAygJEh8KF2hhc191bmFwcGxpZWRfdGVtcGxhdGVzGA8gASgI",
            "EhMKC2NvbmZpZ19uYW1lGBEgASgJEhMKC2NvbmZpZ19ldGFnGBIgASgJItAB",
            "CgRVbml0EgsKA3VpZBgBIAEoCRIMCgR0eXBlGAIgASgJEjEKCnByb3BlcnRp",
            "ZXMYAyADKAsyHS5heHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5EigKBXVu",
            "aXRzGAQgAygLMhkuYXh4b25zb2Z0LmJsLmNvbmZpZy5Vbml0EjQKDW9wYXF1",
            "ZV9wYXJhbXMYBSADKAsyHS5heHhvbnNvZnQuYmwuY29uZmlnLlByb3BlcnR5",
            "EhoKEmFzc2lnbmVkX3RlbXBsYXRlcxgGIAMoCSI7ChBMaXN0VW5pdHNSZXF1",
            "ZXN0EhEKCXVuaXRfdWlkcxgBIAMoCRIUCgxkaXNwbGF5X21vZGUYAyABKAUi",
            "TQoeTGlzdFVuaXRzQnlBY2Nlc3NQb2ludHNSZXF1ZXN0EhUKDWFjY2Vzc19w",
            "b2ludHMYASADKAkSFAoMZGlzcGxheV9tb2RlGAMgASgFIlcKFkxpc3RVbml0",
            "c1N0cmVhbVJlcXVlc3QSEQoJdW5pdF91aWRzGAEgAygJEhQKDHBvcnRpb25f",
            "c2l6ZRgCIAEoBRIUCgxkaXNwbGF5X21vZGUYAyABKAUikgEKEUxpc3RVbml0",
            "c1Jlc3BvbnNlEjIKBXVuaXRzGAEgAygLMiMuYXh4b25zb2Z0LmJsLmNvbmZp",
            "Zy5Vbml0RGVzY3JpcHRvchIbChN1bnJlYWNoYWJsZV9vYmplY3RzGAIgAygJ",
            "EhkKEW5vdF9mb3VuZF9vYmplY3RzGAMgAygJEhEKCW1vcmVfZGF0YRgEIAEo",
            "CCJpCiRMaXN0VW5pdHNCeUFjY2Vzc1BvaW50c1N0cmVhbVJlcXVlc3QSFQoN",
            "YWNjZXNzX3BvaW50cxgBIAMoCRIUCgxwb3J0aW9uX3NpemUYAiABKAUSFAoM",
            "ZGlzcGxheV9tb2RlGAMgASgFIi4KCVJlc2V0VW5pdBILCgN1aWQYASABKAkS",
            "FAoMb3BlcmF0aW9uX2lkGAIgASgJIswBChNDaGFuZ2VDb25maWdSZXF1ZXN0",
            "EigKBWFkZGVkGAEgAygLMhkuYXh4b25zb2Z0LmJsLmNvbmZpZy5Vbml0EioK",
            "B2NoYW5nZWQYAiADKAsyGS5heHhvbnNvZnQuYmwuY29uZmlnLlVuaXQSKgoH",
            "cmVtb3ZlZBgDIAMoCzIZLmF4eG9uc29mdC5ibC5jb25maWcuVW5pdBIzCgty",
            "ZXNldF91bml0cxgEIAMoCzIeLmF4eG9uc29mdC5ibC5jb25maWcuUmVzZXRV",
            "bml0IlAKFENoYW5nZUNvbmZpZ1Jlc3BvbnNlEikKBmZhaWxlZBgBIAMoCzIZ",
            "LmF4eG9uc29mdC5ibC5jb25maWcuVW5pdBINCgVhZGRlZBgCIAMoCSJNCghU",
            "ZW1wbGF0ZRIKCgJpZBgBIAEoCRIMCgRuYW1lGAIgASgJEicKBHVuaXQYAyAB",
            "KAsyGS5heHhvbnNvZnQuYmwuY29uZmlnLlVuaXQiSwoOVGFnZ2VkVGVtcGxh",
            "dGUSKwoEYm9keRgBIAEoCzIdLmF4eG9uc29mdC5ibC5jb25maWcuVGVtcGxh",
            "dGUSDAoEZXRhZxgCIAEoCSKSAQoUTGlzdFRlbXBsYXRlc1JlcXVlc3QSQQoE",
            "dmlldxgBIAEoDjIzLmF4eG9uc29mdC5ibC5jb25maWcuTGlzdFRlbXBsYXRl",
            "c1JlcXVlc3QuRVZpZXdNb2RlIjcKCUVWaWV3TW9kZRIWChJWSUVXX01PREVf",
            "U1RSSVBQRUQQABISCg5WSUVXX01PREVfRlVMTBABIksKFUxpc3RUZW1wbGF0",
            "ZXNSZXNwb25zZRIyCgVpdGVtcxgBIAMoCzIjLmF4eG9uc29mdC5ibC5jb25m",
            "aWcuVGFnZ2VkVGVtcGxhdGUikAEKFkNoYW5nZVRlbXBsYXRlc1JlcXVlc3QS",
            "LgoHY3JlYXRlZBgBIAMoCzIdLmF4eG9uc29mdC5ibC5jb25maWcuVGVtcGxh",
            "dGUSNQoIbW9kaWZpZWQYAiADKAsyIy5heHhvbnNvZnQuYmwuY29uZmlnLlRh",
            "Z2dlZFRlbXBsYXRlEg8KB3JlbW92ZWQYAyADKAkiGQoXQ2hhbmdlVGVtcGxh",
            "dGVzUmVzcG9uc2UiOwoSVGVtcGxhdGVBc3NpZ25tZW50Eg8KB3VuaXRfaWQY",
            "ASABKAkSFAoMdGVtcGxhdGVfaWRzGAIgAygJIlcKHVNldFRlbXBsYXRlQXNz",
            "aWdubWVudHNSZXF1ZXN0EjYKBWl0ZW1zGAEgAygLMicuYXh4b25zb2Z0LmJs",
            "LmNvbmZpZy5UZW1wbGF0ZUFzc2lnbm1lbnQiMAoeU2V0VGVtcGxhdGVBc3Np",
            "Z25tZW50c1Jlc3BvbnNlEg4KBmZhaWxlZBgBIAMoCSKFAQoYQmF0Y2hHZXRU",
            "ZW1wbGF0ZXNSZXF1ZXN0EkQKBWl0ZW1zGAEgAygLMjUuYXh4b25zb2Z0LmJs",
            "LmNvbmZpZy5CYXRjaEdldFRlbXBsYXRlc1JlcXVlc3QuTG9jYXRvchojCgdM",
            "b2NhdG9yEgoKAmlkGAEgASgJEgwKBGV0YWcYAiABKAkiYgoZQmF0Y2hHZXRU",
            "ZW1wbGF0ZXNSZXNwb25zZRIyCgVpdGVtcxgBIAMoCzIjLmF4eG9uc29mdC5i",
            "bC5jb25maWcuVGFnZ2VkVGVtcGxhdGUSEQoJbm90X2ZvdW5kGAIgAygJIiUK",
            "EFJlcXVlc3RlZEZhY3RvcnkSEQoJdW5pdF90eXBlGAEgASgJIlQKGEJhdGNo",
            "R2V0RmFjdG9yaWVzUmVxdWVzdBI4CglmYWN0b3JpZXMYASADKAsyJS5heHhv",
            "bnNvZnQuYmwuY29uZmlnLlJlcXVlc3RlZEZhY3Rvcnki2AIKGUJhdGNoR2V0",
            "RmFjdG9yaWVzUmVzcG9uc2USQgoFaXRlbXMYASADKAsyMy5heHhvbnNvZnQu",
            "YmwuY29uZmlnLkJhdGNoR2V0RmFjdG9yaWVzUmVzcG9uc2UuSXRlbRr2AQoE",
            "SXRlbRI4CglyZXF1ZXN0ZWQYASABKAsyJS5heHhvbnNvZnQuYmwuY29uZmln",
            "LlJlcXVlc3RlZEZhY3RvcnkSSwoGc3RhdHVzGAIgASgOMjsuYXh4b25zb2Z0",
            "LmJsLmNvbmZpZy5CYXRjaEdldEZhY3Rvcmllc1Jlc3BvbnNlLkl0ZW0uRVN0",
            "YXR1cxI0CgdmYWN0b3J5GAMgASgLMiMuYXh4b25zb2Z0LmJsLmNvbmZpZy5V",
            "bml0RGVzY3JpcHRvciIxCgdFU3RhdHVzEgYKAk9LEAASDQoJTk9UX0ZPVU5E",
            "EAESDwoLVU5SRUFDSEFCTEUQAipcCgtFVW5pdFN0YXR1cxIbChdVTklUX1NU",
            "QVRVU19VTlNQRUNJRklFRBAAEhYKElVOSVRfU1RBVFVTX0FDVElWRRABEhgK",
            "FFVOSVRfU1RBVFVTX0lOQUNUSVZFEAIqgAEKEEVVbml0RGlzcGxheU1vZGUS",
            "CwoHVk1fRlVMTBAAEhYKElZNX1dJVEhfUFJPUEVSVElFUxABEhsKF1ZNX1dJ",
            "VEhfUFJPUEVSVFlfUkFOR0VTEAISFQoRVk1fV0lUSF9TVUJfVU5JVFMQBBIT",
            "Cg9WTV9XSVRIX0ZBQ1RPUlkQCDLECwoUQ29uZmlndXJhdGlvblNlcnZpY2US",
            "eQoJTGlzdFVuaXRzEiUuYXh4b25zb2Z0LmJsLmNvbmZpZy5MaXN0VW5pdHNS",
            "ZXF1ZXN0GiYuYXh4b25zb2Z0LmJsLmNvbmZpZy5MaXN0VW5pdHNSZXNwb25z",
            "ZSIdgtPkkwIXEhUvdjEvY29uZmlndXJhdG9yL2xpc3QSaAoPTGlzdFVuaXRz",
            "U3RyZWFtEisuYXh4b25zb2Z0LmJsLmNvbmZpZy5MaXN0VW5pdHNTdHJlYW1S",
            "ZXF1ZXN0GiYuYXh4b25zb2Z0LmJsLmNvbmZpZy5MaXN0VW5pdHNSZXNwb25z",
            "ZTABEpQBChdMaXN0VW5pdHNCeUFjY2Vzc1BvaW50cxIzLmF4eG9uc29mdC5i",
            "bC5jb25maWcuTGlzdFVuaXRzQnlBY2Nlc3NQb2ludHNSZXF1ZXN0GiYuYXh4",
            "b25zb2Z0LmJsLmNvbmZpZy5MaXN0VW5pdHNSZXNwb25zZSIcgtPkkwIWEhQv",
            "djEvY29uZmlndXJhdG9yL2dldBKEAQodTGlzdFVuaXRzQnlBY2Nlc3NQb2lu",
            "dHNTdHJlYW0SOS5heHhvbnNvZnQuYmwuY29uZmlnLkxpc3RVbml0c0J5QWNj",
            "ZXNzUG9pbnRzU3RyZWFtUmVxdWVzdBomLmF4eG9uc29mdC5ibC5jb25maWcu",
            "TGlzdFVuaXRzUmVzcG9uc2UwARKHAQoMQ2hhbmdlQ29uZmlnEiguYXh4b25z",
            "b2Z0LmJsLmNvbmZpZy5DaGFuZ2VDb25maWdSZXF1ZXN0GikuYXh4b25zb2Z0",
            "LmJsLmNvbmZpZy5DaGFuZ2VDb25maWdSZXNwb25zZSIigtPkkwIcIhcvdjEv",
            "Y29uZmlndXJhdG9yOmNoYW5nZToBKhKKAQoNTGlzdFRlbXBsYXRlcxIpLmF4",
            "eG9uc29mdC5ibC5jb25maWcuTGlzdFRlbXBsYXRlc1JlcXVlc3QaKi5heHhv",
            "bnNvZnQuYmwuY29uZmlnLkxpc3RUZW1wbGF0ZXNSZXNwb25zZSIigtPkkwIc",
            "EhovdjEvY29uZmlndXJhdG9yL3RlbXBsYXRlcxKaAQoPQ2hhbmdlVGVtcGxh",
            "dGVzEisuYXh4b25zb2Z0LmJsLmNvbmZpZy5DaGFuZ2VUZW1wbGF0ZXNSZXF1",
            "ZXN0GiwuYXh4b25zb2Z0LmJsLmNvbmZpZy5DaGFuZ2VUZW1wbGF0ZXNSZXNw",
            "b25zZSIsgtPkkwImIiEvdjEvY29uZmlndXJhdG9yL3RlbXBsYXRlczpjaGFu",
            "Z2U6ASoSqgEKFlNldFRlbXBsYXRlQXNzaWdubWVudHMSMi5heHhvbnNvZnQu",
            "YmwuY29uZmlnLlNldFRlbXBsYXRlQXNzaWdubWVudHNSZXF1ZXN0GjMuYXh4",
            "b25zb2Z0LmJsLmNvbmZpZy5TZXRUZW1wbGF0ZUFzc2lnbm1lbnRzUmVzcG9u",
            "c2UiJ4LT5JMCISIcL3YxL2NvbmZpZ3VyYXRvci9hc3NpZ25tZW50czoBKhKi",
            "AQoRQmF0Y2hHZXRUZW1wbGF0ZXMSLS5heHhvbnNvZnQuYmwuY29uZmlnLkJh",
            "dGNoR2V0VGVtcGxhdGVzUmVxdWVzdBouLmF4eG9uc29mdC5ibC5jb25maWcu",
            "QmF0Y2hHZXRUZW1wbGF0ZXNSZXNwb25zZSIugtPkkwIoIiMvdjEvY29uZmln",
            "dXJhdG9yL3RlbXBsYXRlczpiYXRjaEdldDoBKhKiAQoRQmF0Y2hHZXRGYWN0",
            "b3JpZXMSLS5heHhvbnNvZnQuYmwuY29uZmlnLkJhdGNoR2V0RmFjdG9yaWVz",
            "UmVxdWVzdBouLmF4eG9uc29mdC5ibC5jb25maWcuQmF0Y2hHZXRGYWN0b3Jp",
            "ZXNSZXNwb25zZSIugtPkkwIoIiMvdjEvY29uZmlndXJhdG9yL2ZhY3Rvcmll",
            "czpiYXRjaEdldDoBKkIjWiFiaXRidWNrZXQub3JnL0F4eG9uc29mdC9ibC9j",
            "b25maWdiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and matches the dependency array against the imports
      // recorded in them. It then pairs the CLR type table with the described types by position.
      // The table's first array lists the two top-level enums, the null means no extensions, and
      // each message entry gives type, parser, property names in field order, oneof names, nested
      // enums and nested messages. For example, Property declares one oneof, "Value".
      // ListTemplatesRequest nests the EViewMode enum, and BatchGetFactoriesResponse nests Item,
      // which nests EStatus. ChangeTemplatesResponse passes null because it has no fields.
      // Reordering or renaming an entry without matching the descriptor breaks reflection-based
      // field access.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Config.PropertyDescriptorReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, global::Google.Api.AnnotationsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Config.EUnitStatus), typeof(global::Norvivio.Bl.Config.EUnitDisplayMode), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.PropertyGroup), global::Norvivio.Bl.Config.PropertyGroup.Parser, new[]{ "Properties" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.Property), global::Norvivio.Bl.Config.Property.Parser, new[]{ "Id", "Readonly", "ValueString", "ValueInt32", "ValueDouble", "ValueBool", "ValueRectangle", "ValuePolyline", "ValueMask", "ValueHsvColorRange", "ValueInt64", "ValueUint64", "ValueLineSegment", "ValueVerticalLineSegment", "ValueLineString", "ValueLineStringWithNormal", "ValueSimplePolygon", "ValueSimplePolygonWithNormal", "ValueSectoredRectangle", "ValueCircles", "ValueRelatedZones", "ValuePoint", "ValueProperties", "ValueCalibrationInfo", "Properties" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ResetOperation), global::Norvivio.Bl.Config.ResetOperation.Parser, new[]{ "Id", "DisplayName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.UnitDescriptor), global::Norvivio.Bl.Config.UnitDescriptor.Parser, new[]{ "Uid", "DisplayId", "Type", "DisplayName", "AccessPoint", "Properties", "Traits", "ResetOperations", "Units", "Factory", "DestructionArgs", "Discoverable", "Status", "Stripped", "OpaqueParams", "AssignedTemplates", "HasUnappliedTemplates", "ConfigName", "ConfigEtag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.Unit), global::Norvivio.Bl.Config.Unit.Parser, new[]{ "Uid", "Type", "Properties", "Units", "OpaqueParams", "AssignedTemplates" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListUnitsRequest), global::Norvivio.Bl.Config.ListUnitsRequest.Parser, new[]{ "UnitUids", "DisplayMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest), global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest.Parser, new[]{ "AccessPoints", "DisplayMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListUnitsStreamRequest), global::Norvivio.Bl.Config.ListUnitsStreamRequest.Parser, new[]{ "UnitUids", "PortionSize", "DisplayMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListUnitsResponse), global::Norvivio.Bl.Config.ListUnitsResponse.Parser, new[]{ "Units", "UnreachableObjects", "NotFoundObjects", "MoreData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest), global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest.Parser, new[]{ "AccessPoints", "PortionSize", "DisplayMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ResetUnit), global::Norvivio.Bl.Config.ResetUnit.Parser, new[]{ "Uid", "OperationId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ChangeConfigRequest), global::Norvivio.Bl.Config.ChangeConfigRequest.Parser, new[]{ "Added", "Changed", "Removed", "ResetUnits" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ChangeConfigResponse), global::Norvivio.Bl.Config.ChangeConfigResponse.Parser, new[]{ "Failed", "Added" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.Template), global::Norvivio.Bl.Config.Template.Parser, new[]{ "Id", "Name", "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.TaggedTemplate), global::Norvivio.Bl.Config.TaggedTemplate.Parser, new[]{ "Body", "Etag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListTemplatesRequest), global::Norvivio.Bl.Config.ListTemplatesRequest.Parser, new[]{ "View" }, null, new[]{ typeof(global::Norvivio.Bl.Config.ListTemplatesRequest.Types.EViewMode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ListTemplatesResponse), global::Norvivio.Bl.Config.ListTemplatesResponse.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ChangeTemplatesRequest), global::Norvivio.Bl.Config.ChangeTemplatesRequest.Parser, new[]{ "Created", "Modified", "Removed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.ChangeTemplatesResponse), global::Norvivio.Bl.Config.ChangeTemplatesResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.TemplateAssignment), global::Norvivio.Bl.Config.TemplateAssignment.Parser, new[]{ "UnitId", "TemplateIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest), global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse), global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse.Parser, new[]{ "Failed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetTemplatesRequest), global::Norvivio.Bl.Config.BatchGetTemplatesRequest.Parser, new[]{ "Items" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetTemplatesRequest.Types.Locator), global::Norvivio.Bl.Config.BatchGetTemplatesRequest.Types.Locator.Parser, new[]{ "Id", "Etag" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetTemplatesResponse), global::Norvivio.Bl.Config.BatchGetTemplatesResponse.Parser, new[]{ "Items", "NotFound" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.RequestedFactory), global::Norvivio.Bl.Config.RequestedFactory.Parser, new[]{ "UnitType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetFactoriesRequest), global::Norvivio.Bl.Config.BatchGetFactoriesRequest.Parser, new[]{ "Factories" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetFactoriesResponse), global::Norvivio.Bl.Config.BatchGetFactoriesResponse.Parser, new[]{ "Items" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Config.BatchGetFactoriesResponse.Types.Item), global::Norvivio.Bl.Config.BatchGetFactoriesResponse.Types.Item.Parser, new[]{ "Requested", "Status", "Factory" }, null, new[]{ typeof(global::Norvivio.Bl.Config.BatchGetFactoriesResponse.Types.Item.Types.EStatus) }, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
