/*
 * Contracts for an ejectable disk that lists its drive names, and for events reporting disks
 * connected or removed.
 */
using System;
using DRAREREX.Misc;

namespace DRS.Interface
{
    public interface IUSBDevice
    {
        uint Index { get; }

        string[] GetLogicalDevices();

		bool Eject();
	}

    public interface IUSBWatcher
    {
        event ContainingEventHandler<IUSBDevice> OnConnected;
        event ContainingEventHandler<IUSBDevice> OnDisconnected;
    }
}
