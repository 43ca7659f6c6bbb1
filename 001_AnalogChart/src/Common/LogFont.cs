using System.Runtime.InteropServices;

namespace AnalogChart.Common
{
    /// <summary>
    /// The Win32 LOGFONT, for Font.FromLogFont.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class LogFont
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName;

        public override string ToString()
        {
            return string.Format("{0}, height {1}, width {2}, weight {3}, italic {4}, charset {5}", lfFaceName, lfHeight, lfWidth, lfWeight, lfItalic, lfCharSet);
        }
    }
}
