// Stand-in for the Guardant dongle vendor's .NET API (GuardantDotNetApi.dll, calling the native
// grdapi32.dll). Only the members the callers use. There is no dongle on this machine: the API
// starts up and gives a handle, and every search answers that no dongle was found.
using System;

namespace Guardant
{
    public enum GrdE
    {
        GrdE_OK = 0,
        GrdE_DongleNotFound,
        GrdE_NullPtrParam,
        GrdE_InvalidHandle,
        GrdE_AllDonglesFound,
        GrdE_NotInitialized,
    }

    /// <summary>Search mode: first dongle or the next one.</summary>
    public enum GrdF { GrdF_First = 0, GrdF_Next = 1 }

    /// <summary>Where to look for dongles.</summary>
    public enum GrdFMR { GrdFMR_Local = 1, GrdFMR_Remote = 2 }

    /// <summary>Handle mode.</summary>
    public enum GrdCHM { GrdCHM_SingleThread = 0, GrdCHM_MultiThread = 1 }

    public class Handle
    {
        public Handle() { }
        public Handle(int address) { Address = address; }
        public int Address { get; internal set; }
    }

    public class FindInfo
    {
        public int dwPublicCode;
        public uint dwID;
    }

    public static class GrdApi
    {
        static bool _started;
        static int _nextHandle = 1;

        public static GrdE GrdStartup(GrdFMR remoteMode)
        {
            _started = true;
            return GrdE.GrdE_OK;
        }

        public static GrdE GrdCleanup()
        {
            if (!_started)
                return GrdE.GrdE_NotInitialized;
            _started = false;
            return GrdE.GrdE_OK;
        }

        public static Handle GrdCreateHandle(Handle handle, GrdCHM mode)
        {
            return _started ? new Handle(_nextHandle++) : new Handle(0);
        }

        public static GrdE GrdCloseHandle(Handle handle)
        {
            if (handle == null || handle.Address == 0)
                return GrdE.GrdE_InvalidHandle;
            handle.Address = 0;
            return GrdE.GrdE_OK;
        }

        public static GrdE GrdFind(Handle handle, GrdF mode, out uint id, out FindInfo info)
        {
            id = 0;
            info = new FindInfo();
            if (handle == null || handle.Address == 0)
                return GrdE.GrdE_InvalidHandle;
            return mode == GrdF.GrdF_First ? GrdE.GrdE_DongleNotFound : GrdE.GrdE_AllDonglesFound;
        }

        public static string PrintResult(int errorCode)
        {
            switch ((GrdE)errorCode)
            {
                case GrdE.GrdE_OK: return "No errors";
                case GrdE.GrdE_DongleNotFound: return "Dongle not found";
                case GrdE.GrdE_NullPtrParam: return "Null pointer parameter";
                case GrdE.GrdE_InvalidHandle: return "Invalid handle";
                case GrdE.GrdE_AllDonglesFound: return "All dongles found";
                case GrdE.GrdE_NotInitialized: return "API not initialized";
            }
            return "Unknown error " + errorCode;
        }
    }
}
