using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DRAREREX.Misc.WIN32
{
    /// <summary>
    /// The SetupAPI and configuration-manager calls that find a disk's device node and eject it.
    /// </summary>
    public static class Native
    {
        [StructLayout(LayoutKind.Sequential)]
        public class SP_DEVINFO_DATA
        {
            public int cbSize = Marshal.SizeOf(typeof(SP_DEVINFO_DATA));
            public Guid ClassGuid;
            public int devInst;
            public IntPtr Reserved;
        }

        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr SetupDiGetClassDevs(ref Guid classGuid, int enumerator, IntPtr hwndParent, int flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern bool SetupDiEnumDeviceInfo(IntPtr deviceInfoSet, uint memberIndex, [In, Out] SP_DEVINFO_DATA deviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern bool SetupDiDestroyDeviceInfoList(IntPtr deviceInfoSet);

        [DllImport("cfgmgr32.dll")]
        public static extern int CM_Get_Parent(ref int parentDevInst, int devInst, int flags);

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Auto)]
        public static extern int CM_Request_Device_Eject_NoUi(int devInst, IntPtr vetoType, StringBuilder vetoName, int nameLength, int flags);
    }
}
