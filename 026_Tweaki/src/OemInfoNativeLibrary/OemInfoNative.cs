/*
 * Wraps a native OEM library whose exports return product strings (registry roots, names, paths)
 * and packed RGB colours. String exports follow a two-call protocol: the first call, with a null
 * buffer, reports the size needed, and the second call fills a buffer of that size. Colour exports
 * return one integer that is split into red, green and blue bytes. No results are cached; each
 * getter calls the native export again.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace OemInfoNativeLibrary
{
    public class OemInfoNative
    {
        /// <summary>
        /// Returns a new instance on every call. Instances hold no state, so any of them gives the
        /// same results.
        /// </summary>
        public static OemInfoNativeApi GetOemApi()
        {
            return new OemInfoNativeApi();
        }

        public class OemInfoNativeApi
        {
            private const string NATIVE_LIBRARY = "OemInfoNative_X86.dll";

            /// <summary>
            /// Matches the signature of every string export, so getValue can take any of them as a
            /// method group.
            /// </summary>
            private delegate void MethodNameDelegate(StringBuilder buffer, ref long size);

            #region Native methods

            /// <summary>
            /// Each string export fills an ANSI (LPStr) buffer and reports its length through the
            /// ref size argument.
            /// </summary>
            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_SoftwareRootPath")]
            private static extern void Oem_SoftwareRootPath([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_SoftwareRootProductPath")]
            private static extern void Oem_SoftwareRootProductPath([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_VMSRegistry")]
            private static extern void Oem_VMSRegistry([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_ProductRegistry")]
            private static extern void Oem_ProductRegistry([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_VmsServiceName")]
            private static extern void Oem_VmsServiceName([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_SignatureName")]
            private static extern void Oem_SignatureName([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_ServiceUserPassword")]
            private static extern void Oem_ServiceUserPassword([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_ProductName")]
            private static extern void Oem_ProductName([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_ProductDisplayName")]
            private static extern void Oem_ProductDisplayName([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_IsftFlag")]
            private static extern void Oem_IsftFlag([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_Realm")]
            private static extern void Oem_Realm([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_DbName")]
            private static extern void Oem_DbName([MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, ref long size);

            /// <summary>
            /// Colour exports take no arguments and return the colour packed in the low three
            /// bytes; ConvertInt2Color unpacks them.
            /// </summary>
            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_Product_Color")]
            private static extern long Oem_Product_Color();

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_Product_Background_Color")]
            private static extern long Oem_Product_Background_Color();

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_Product_Text_Color")]
            private static extern long Oem_Product_Text_Color();

            [DllImport(NATIVE_LIBRARY, EntryPoint = "Oem_Client_Interface_Form_Color")]
            private static extern long Oem_Client_Interface_Form_Color();

            #endregion

            #region Public methods

            /// <summary>
            /// Each Get_ method hands its export to getValue, or for colours passes the returned
            /// value to ConvertInt2Color.
            /// </summary>
            public string Get_Oem_SoftwareRootPath()
            {
                return getValue(Oem_SoftwareRootPath);
            }

            public string Get_Oem_SoftwareRootProductPath()
            {
                return getValue(Oem_SoftwareRootProductPath);
            }

            public string Get_Oem_VMSRegistry()
            {
                return getValue(Oem_VMSRegistry);
            }

            public string Get_Oem_ProductRegistry()
            {
                return getValue(Oem_ProductRegistry);
            }

            public string Get_Oem_VmsServiceName()
            {
                return getValue(Oem_VmsServiceName);
            }

            public string Get_Oem_SignatureName()
            {
                return getValue(Oem_SignatureName);
            }

            public string Get_Oem_ServiceUserPassword()
            {
                return getValue(Oem_ServiceUserPassword);
            }

            public string Get_Oem_ProductName()
            {
                return getValue(Oem_ProductName);
            }

            public string Get_Oem_ProductDisplayName()
            {
                return getValue(Oem_ProductDisplayName);
            }

            public string Get_Oem_IsftFlag()
            {
                return getValue(Oem_IsftFlag);
            }

            public string Get_Oem_Realm()
            {
                return getValue(Oem_Realm);
            }

            public string Get_Oem_DbName()
            {
                return getValue(Oem_DbName);
            }

            public Color Get_Oem_Product_Color()
            {
                return ConvertInt2Color(Oem_Product_Color());
            }

            public Color Get_Oem_Product_Background_Color()
            {
                return ConvertInt2Color(Oem_Product_Background_Color());
            }

            public Color Get_Oem_Product_Text_Color()
            {
                return ConvertInt2Color(Oem_Product_Text_Color());
            }

            public Color Get_Oem_Client_Interface_Form_Color()
            {
                return ConvertInt2Color(Oem_Client_Interface_Form_Color());
            }

            #endregion

            #region Private methods

            private string getValue(MethodNameDelegate oemMethod)
            {
                long size = 0;
                // First call with a null buffer: the export only reports the size it needs in
                // size.
                oemMethod(null, ref size);
                // A size of zero or less skips the second call and returns an empty string.
                if (size > 0)
                {
                    // The capacity is size cast to int, and the second call receives that same
                    // size.
                    StringBuilder buffer = new StringBuilder((int)size);
                    oemMethod(buffer, ref size);
                    return buffer.ToString();
                }
                return string.Empty;
            }

            private Color ConvertInt2Color(long color)
            {
                // Reads the low byte as red, the next byte as green and the third as blue; bits
                // above the third byte are dropped. Example: 0x00336699 gives red 0x99 = 153,
                // green 0x66 = 102, blue 0x33 = 51. The cast binds before & and >>, and each
                // masked value fits in an int.
                int red = (int)color & 0xFF;
                int green = (int)(color & 0xFF00) >> 8;
                int blue = (int)(color & 0xFF0000) >> 16;
                // The three-argument FromArgb sets alpha to 255, so the result is always opaque.
                return Color.FromArgb(red, green, blue);
            }

            #endregion
        }
    }
}
