/*
 * Builds and exposes, once per process, the protobuf file descriptor for the global-permissions
 * schema, which the message and enum types in this namespace need for reflection. The static
 * constructor decodes an embedded base64 serialized descriptor and links it to the imported
 * ObjectsPermissionsReflection descriptor. It also ties six CLR enum types and the
 * GlobalPermissions message, with its parser and eleven property names, to that schema. The
 * Descriptor property then returns the stored result, and reading it is what triggers this setup.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  /// <summary>Holder for reflection information generated from Norvivio/bl/security/GlobalPermissions.proto</summary>
  public static partial class GlobalPermissionsReflection {
    #region Descriptor
    /// <summary>File descriptor for Norvivio/bl/security/GlobalPermissions.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first call, so the value
      // returned is never the unset field, unless that constructor threw.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards, so every caller sees
    /// the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per process, on the first access to any static member, and guards
    /// it against concurrent first use. An exception here becomes a TypeInitializationException,
    /// and every later access throws it too.
    /// </summary>
    static GlobalPermissionsReflection() {
      // The pieces are joined and then decoded as one base64 text, so the split into lines is only
      // layout. Changing any single piece would alter the decoded bytes and make descriptor
      // parsing fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci1heHhvbnNvZnQvYmwvc2VjdXJpdHkvR2xvYmFsUGVybWlzc2lvbnMucHJv",
            "dG8SFWF4eG9uc29mdC5ibC5zZWN1cml0eRouYXh4b25zb2Z0L2JsL3NlY3Vy",
            "aXR5L09iamVjdHNQZXJtaXNzaW9ucy5wcm90byKfBgoRR2xvYmFsUGVybWlz",
            "c2lvbnMSRwoTdW5yZXN0cmljdGVkX2FjY2VzcxgBIAEoDjIqLmF4eG9uc29m",
            "dC5ibC5zZWN1cml0eS5FVW5yZXN0cmljdGVkQWNjZXNzEjYKC21hcHNfYWNj",
            "ZXNzGAMgASgOMiEuYXh4b25zb2Z0LmJsLnNlY3VyaXR5LkVNYXBBY2Nlc3MS",
            "PQoOZmVhdHVyZV9hY2Nlc3MYBCADKA4yJS5heHhvbnNvZnQuYmwuc2VjdXJp",
            "dHkuRUZlYXR1cmVBY2Nlc3MSOQoMYWxlcnRfYWNjZXNzGAUgASgOMiMuYXh4",
            "b25zb2Z0LmJsLnNlY3VyaXR5LkVBbGVydEFjY2VzcxI/Cg9ib29rbWFya19h",
            "Y2Nlc3MYBiABKA4yJi5heHhvbnNvZnQuYmwuc2VjdXJpdHkuRUJvb2ttYXJr",
            "QWNjZXNzEk8KGHVzZXJfcmlnaHRzX3NldHVwX2FjY2VzcxgHIAEoDjItLmF4",
            "eG9uc29mdC5ibC5zZWN1cml0eS5FVXNlclJpZ2h0c1NldHVwQWNjZXNzEkMK",
            "FWRlZmF1bHRfY2FtZXJhX2FjY2VzcxgKIAEoDjIkLmF4eG9uc29mdC5ibC5z",
            "ZWN1cml0eS5FQ2FtZXJhQWNjZXNzEksKGWRlZmF1bHRfbWljcm9waG9uZV9h",
            "Y2Nlc3MYCyABKA4yKC5heHhvbnNvZnQuYmwuc2VjdXJpdHkuRU1pY3JvcGhv",
            "bmVBY2Nlc3MSTQoaZGVmYXVsdF90ZWxlbWV0cnlfcHJpb3JpdHkYDyABKA4y",
            "KS5heHhvbnNvZnQuYmwuc2VjdXJpdHkuRVRlbGVtZXRyeVByaW9yaXR5EkUK",
            "FmRlZmF1bHRfYXJjaGl2ZV9hY2Nlc3MYDSABKA4yJS5heHhvbnNvZnQuYmwu",
            "c2VjdXJpdHkuRUFyY2hpdmVBY2Nlc3MSSQoYZGVmYXVsdF92aWRlb3dhbGxf",
            "YWNjZXNzGA4gASgOMicuYXh4b25zb2Z0LmJsLnNlY3VyaXR5LkVWaWRlb3dh",
            "bGxBY2Nlc3NKBAgCEANKBAgMEA0qiQEKCkVNYXBBY2Nlc3MSGgoWTUFQX0FD",
            "Q0VTU19VTlNQRUNJRklFRBAAEhUKEU1BUF9BQ0NFU1NfRk9SQklEEAoSGAoU",
            "TUFQX0FDQ0VTU19WSUVXX09OTFkQFBIZChVNQVBfQUNDRVNTX1ZJRVdfU0NB",
            "TEUQHhITCg9NQVBfQUNDRVNTX0ZVTEwQKCqECQoORUZlYXR1cmVBY2Nlc3MS",
            "HQoZRkVBVFVSRV9BQ0NFU1NfRk9SQklEX0FMTBAAEiAKHEZFQVRVUkVfQUND",
            "RVNTX0RFVklDRVNfU0VUVVAQARIhCh1GRUFUVVJFX0FDQ0VTU19BUkNISVZF",
            "U19TRVRVUBACEiIKHkZFQVRVUkVfQUNDRVNTX0RFVEVDVE9SU19TRVRVUBAD",
            "EikKIUZFQVRVUkVfQUNDRVNTX1VTRVJTX1JJR0hUU19TRVRVUBAEGgIIARIj",
            "Ch9GRUFUVVJFX0FDQ0VTU19DSEFOR0lOR19MQVlPVVRTEAUSGQoVRkVBVFVS",
            "RV9BQ0NFU1NfRVhQT1JUEAYSHgoaRkVBVFVSRV9BQ0NFU1NfTEFZT1VUU19U",
            "QUIQBxIhCh1GRUFUVVJFX0FDQ0VTU19TRVRUSU5HU19TRVRVUBAIEigKJEZF",
            "QVRVUkVfQUNDRVNTX01JTk1BWF9CVVRUT05fQUxMT1dFRBAJEiEKHUZFQVRV",
            "UkVfQUNDRVNTX1NZU1RFTV9KT1VSTkFMEAoSJgoiRkVBVFVSRV9BQ0NFU1Nf",
            "RE9NQUlOX01BTkFHSU5HX09QUxALEjUKMUZFQVRVUkVfQUNDRVNTX0FERF9D",
            "QU1FUkFfVE9fTEFZT1VUX0lOX01PTklUT1JJTkcQDBIZChVGRUFUVVJFX0FD",
            "Q0VTU19TRUFSQ0gQDRIjCh9GRUFUVVJFX0FDQ0VTU19FRElUX1BUWl9QUkVT",
            "RVRTEA4SJAogRkVBVFVSRV9BQ0NFU1NfUFJPR1JBTU1JTkdfU0VUVVAQDxIf",
            "ChtGRUFUVVJFX0FDQ0VTU19XRUJfVUlfTE9HSU4QEBIrCidGRUFUVVJFX0FD",
            "Q0VTU19BTExPV19CVVRUT05fTUVOVV9DQU1FUkEQEhIkCiBGRUFUVVJFX0FD",
            "Q0VTU19BTExPV19TSE9XX1RJVExFUxATEiYKIkZFQVRVUkVfQUNDRVNTX1NI",
            "T1dfRVJST1JfTUVTU0FHRVMQFBIgChxGRUFUVVJFX0FDQ0VTU19JU19HVUFS",
            "RF9ST0xFEBUSJwojRkVBVFVSRV9BQ0NFU1NfQUxMT1dfREVMRVRFX1JFQ09S",
            "RFMQFhI2CjJGRUFUVVJFX0FDQ0VTU19BTExPV19TSE9XX1BSSVZBQ1lfVklE",
            "RU9fSU5fQVJDSElWRRAXEisKJ0ZFQVRVUkVfQUNDRVNTX0FMTE9XX1NIT1df",
            "RkFDRVNfSU5fTElWRRAYEisKJ0ZFQVRVUkVfQUNDRVNTX0FMTE9XX1VOUFJP",
            "VEVDVEVEX0VYUE9SVBAZEi0KKUZFQVRVUkVfQUNDRVNTX1JFQUxUSU1FX1JF",
            "Q09HTklUSU9OX1NFVFVQEBoSKQolRkVBVFVSRV9BQ0NFU1NfQ09ORklERU5U",
            "SUFMX0JPT0tNQVJLUxAbEh4KGkZFQVRVUkVfQUNDRVNTX0dST1VQX1BBTkVM",
            "EBwSNwozRkVBVFVSRV9BQ0NFU1NfT0JKRUNUX1BBTkVMX0FORF9DQU1FUkFf",
            "U0VBUkNIX1BBTkVMEB0qeAoMRUFsZXJ0QWNjZXNzEhwKGEFMRVJUX0FDQ0VT",
            "U19VTlNQRUNJRklFRBAAEhcKE0FMRVJUX0FDQ0VTU19GT1JCSUQQChIaChZB",
            "TEVSVF9BQ0NFU1NfVklFV19PTkxZEBQSFQoRQUxFUlRfQUNDRVNTX0ZVTEwQ",
            "HipzChNFVW5yZXN0cmljdGVkQWNjZXNzEiMKH1VOUkVTVFJJQ1RFRF9BQ0NF",
            "U1NfVU5TUEVDSUZJRUQQABIaChZVTlJFU1RSSUNURURfQUNDRVNTX05PEAoS",
            "GwoXVU5SRVNUUklDVEVEX0FDQ0VTU19ZRVMQFCq6AQoPRUJvb2ttYXJrQWNj",
            "ZXNzEh8KG0JPT0tNQVJLX0FDQ0VTU19VTlNQRUNJRklFRBAAEhYKEkJPT0tN",
            "QVJLX0FDQ0VTU19OTxAKEhoKFkJPT0tNQVJLX0FDQ0VTU19DUkVBVEUQFBIi",
            "Ch5CT09LTUFSS19BQ0NFU1NfQ1JFQVRFX1BST1RFQ1QQHhIuCipCT09LTUFS",
            "S19BQ0NFU1NfQ1JFQVRFX1BST1RFQ1RfRURJVF9ERUxFVEUQKCq3AQoWRVVz",
            "ZXJSaWdodHNTZXR1cEFjY2VzcxIoCiRVU0VSX1JJR0hUU19TRVRVUF9BQ0NF",
            "U1NfVU5TUEVDSUZJRUQQABIfChtVU0VSX1JJR0hUU19TRVRVUF9BQ0NFU1Nf",
            "Tk8QChIwCixVU0VSX1JJR0hUU19TRVRVUF9BQ0NFU1NfREVWSUNFU19SSUdI",
            "VFNfT05MWRAUEiAKHFVTRVJfUklHSFRTX1NFVFVQX0FDQ0VTU19BTEwQHkIl",
            "WiNiaXRidWNrZXQub3JnL0F4eG9uc29mdC9ibC9zZWN1cml0eWIGcHJvdG8z"));
      // The dependency array provides the imported file's descriptor, and reading it first runs
      // ObjectsPermissionsReflection's own setup. Enum types and message info are matched by
      // position to the declarations in the decoded descriptor, and property names are matched to
      // fields in order, so reordering any of these lists would bind the wrong CLR member. The
      // nulls mean no extensions, and no oneofs, nested enums or nested messages in
      // GlobalPermissions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Security.ObjectsPermissionsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Security.EMapAccess), typeof(global::Norvivio.Bl.Security.EFeatureAccess), typeof(global::Norvivio.Bl.Security.EAlertAccess), typeof(global::Norvivio.Bl.Security.EUnrestrictedAccess), typeof(global::Norvivio.Bl.Security.EBookmarkAccess), typeof(global::Norvivio.Bl.Security.EUserRightsSetupAccess), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.GlobalPermissions), global::Norvivio.Bl.Security.GlobalPermissions.Parser, new[]{ "UnrestrictedAccess", "MapsAccess", "FeatureAccess", "AlertAccess", "BookmarkAccess", "UserRightsSetupAccess", "DefaultCameraAccess", "DefaultMicrophoneAccess", "DefaultTelemetryPriority", "DefaultArchiveAccess", "DefaultVideowallAccess" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
