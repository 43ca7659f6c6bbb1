/*
 * Represents one disk picked by index. It can list the drive names mounted from that disk through
 * WMI, and it can ask Windows to eject the device the disk sits under. The constructor opens a
 * SetupAPI set of present disk interfaces, takes the entry at the index and keeps its parent
 * devnode, which Eject targets. GetLogicalDevices instead treats the index as a WMI DiskIndex.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using DRS.Interface;
using DRAREREX.Misc.WIN32;

namespace DRS.Implementation
{
    public class USBDevice : IUSBDevice, IDisposable
    {
        #region private methods

        /// <summary>
        /// Parent devnode from CM_Get_Parent; it stays 0 when no entry was found, which makes Eject
        /// return false without a call.
        /// </summary>
        private int _parentDevInst = 0;
        /// <summary>
        /// SetupAPI set owned by this object until Dispose releases it.
        /// </summary>
        private IntPtr _deviceInfoSet = IntPtr.Zero;
        /// <summary>
        /// Joins three WMI classes. For each partition of the disk, association rows whose
        /// Antecedent path equals the partition path give a Dependent path, and each logical disk
        /// with that path adds its Name. Paths are compared ignoring case, and a disk with no
        /// mounted volume yields an empty array.
        /// </summary>
        private static string[] GetLogicalDisksByDiskIndex(uint diskIndex)
        {
            // Query disk partitions - Win32_LogicalDiskToPartition
            SelectQuery query = new SelectQuery("Win32_LogicalDiskToPartition");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            ManagementObjectCollection disk_parts = searcher.Get();
            // Results are copied into arrays so the nested loops below can walk them again for
            // every partition.
            ManagementObject[] array_disk_parts = new ManagementObject[disk_parts.Count];
            disk_parts.CopyTo(array_disk_parts, 0);
            // Query logical disks - Win32_LogicalDisk
            query = new SelectQuery("Win32_LogicalDisk");
            searcher = new ManagementObjectSearcher(query);
            ManagementObjectCollection log_disks = searcher.Get();
            ManagementObject[] array_log_disks = new ManagementObject[log_disks.Count];
            log_disks.CopyTo(array_log_disks, 0);
            // Query partitions
            List<string> lLogDisks = new List<string>();
            // Only partitions whose DiskIndex equals the argument are returned; with diskIndex 1
            // the filter reads DiskIndex=1.
            query = new SelectQuery(
                "WIN32_DiskPartition",
                string.Format("DiskIndex={0}", diskIndex));
            searcher = new ManagementObjectSearcher(query);
            foreach (ManagementObject partition in searcher.Get())
            {
                // Append every mounted disk
                foreach (ManagementObject partTolog in array_disk_parts)
                {
                    // Check if partition corresponds to current
                    if (string.Compare((string)partTolog["Antecedent"], partition.Path.Path, true) == 0)
                    {
                        string sDependent = (string)partTolog["Dependent"];
                        // Check if dependent disk is mounted
                        foreach (ManagementObject logDisk in array_log_disks)
                        {
                            // A match adds the logical disk's Name, a drive name such as "E:".
                            if (string.Compare(sDependent, logDisk.Path.Path, true) == 0)
                                lLogDisks.Add((string)logDisk["Name"]);
                        }
                    }
                }
            }

            return lLogDisks.ToArray();
        }

        #endregion

        #region constructors

        /// <summary>
        /// Throws Win32Exception when the set cannot be opened or when enumeration fails with any
        /// error but 259. On success, or when the index is past the end, the index is kept.
        /// </summary>
        public USBDevice(uint index)
        {
            Guid diskGUID = new Guid(0x53f56307, 0xb6bf, 0x11d0, 0x94, 0xf2, 0x00, 0xa0, 0xc9, 0x1e, 0xfb, 0x8b);
            // DIGCF_DEVICEINTERFACE | DIGCF_PRESENT
            _deviceInfoSet = Native.SetupDiGetClassDevs(ref diskGUID, 0, IntPtr.Zero, 18);
            if (_deviceInfoSet.ToInt64() == -1) // INVALID_HANDLE_VALUE
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
            Native.SP_DEVINFO_DATA diskDevInfoData = new Native.SP_DEVINFO_DATA();
            // When the index is past the end (259), no exception is thrown and the device gets no
            // parent node, so Eject sends nothing.
            if (!Native.SetupDiEnumDeviceInfo(_deviceInfoSet, index, diskDevInfoData))
            {
                int lastError = Marshal.GetLastWin32Error();
                if (lastError != 259) // No more items
                    throw new System.ComponentModel.Win32Exception(lastError);
            }
            else
                Native.CM_Get_Parent(ref _parentDevInst, diskDevInfoData.devInst, 0);

            // Stored even when no entry was found, so GetLogicalDevices still queries WMI with it.
            Index = index;
        }
        
        #endregion

        #region public methods

        public uint Index { get; private set; }

        #endregion

        #region IUSBDevice implementation

        /// <summary>
        /// Reruns the WMI queries on each call, so the names reflect the mounts at that moment.
        /// </summary>
        public string[] GetLogicalDevices()
        { return GetLogicalDisksByDiskIndex(Index); }

        public bool Eject()
        {
            // True only when the configuration manager accepts the request (CR_SUCCESS).
            if (_parentDevInst == 0)
                return false;
            // Targets the parent devnode, not the disk entry, and asks for no veto details.
            return Native.CM_Request_Device_Eject_NoUi(_parentDevInst, IntPtr.Zero, null, 0, 0) == 0;
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Resetting the handle to zero makes a second call do nothing; the parent devnode is left
        /// as is.
        /// </summary>
        public void Dispose()
        {
            if (_deviceInfoSet != IntPtr.Zero)
            {
                Native.SetupDiDestroyDeviceInfoList(_deviceInfoSet);
                _deviceInfoSet = IntPtr.Zero;
            }
        }

        #endregion
    }
}
