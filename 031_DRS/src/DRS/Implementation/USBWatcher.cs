/*
 * Singleton that watches WMI for Win32_DiskDrive instances being created or deleted, polling once
 * a second, and reports each one as a USBDevice through OnConnected or OnDisconnected. The private
 * constructor builds both watchers and hooks them to one handler, which tells the events apart by
 * the watcher that sent them. StartWatcher and StopWatcher start or stop both watchers together,
 * and a shared started flag turns repeated calls into no-ops.
 */
using System;
using System.Management;
using DRAREREX.Misc;
using DRS.Interface;

namespace DRS.Implementation
{
    public class USBWatcher : IUSBWatcher, IDisposable
    {
        #region private fields

        /// <summary>
        /// Becomes the WITHIN interval of both queries, so a drive change can be reported up to a
        /// second late.
        /// </summary>
        private static readonly TimeSpan EVENT_INTERVAL = TimeSpan.FromSeconds(1);

        private const string CREATION_EVENT = "__InstanceCreationEvent";
        private const string DELETION_EVENT = "__InstanceDeletionEvent";
        private const string EVENT_CONDITION = "TargetInstance ISA \"Win32_DiskDrive\"";
        private const string TARGET_INSTANCE = "TargetInstance";
        private const string INDEX = "Index";

        private ManagementEventWatcher _watchNew;
        private ManagementEventWatcher _watchDelete;
        private bool _isStarted = false;

        /// <summary>
        /// Built at type initialization, so both watchers exist before any caller can subscribe.
        /// </summary>
        private static USBWatcher _instance = new USBWatcher();

        #endregion

        #region public methods

        public event ContainingEventHandler<IUSBDevice> OnConnected;
        public event ContainingEventHandler<IUSBDevice> OnDisconnected;

        #endregion

        #region constructors

        private USBWatcher()
        { 
            _watchNew = createWatcher(CREATION_EVENT);
            _watchDelete = createWatcher(DELETION_EVENT);
        }

        #endregion

        #region public static methods

        public static USBWatcher Instance
        {
            get { return _instance; }
        }

        #endregion

        #region private methods

        private ManagementEventWatcher createWatcher(string eventClass)
        {
            ManagementEventWatcher watcher = new ManagementEventWatcher(
                new WqlEventQuery(eventClass, EVENT_INTERVAL, EVENT_CONDITION));
            watcher.EventArrived += new EventArrivedEventHandler(onEventArrived);
            return watcher;
        }

        /// <summary>
        /// Reads the drive's Index from the event's TargetInstance and wraps it in a new USBDevice.
        /// Events from the creation watcher raise OnConnected; events from any other sender raise
        /// OnDisconnected. Any exception, including a missing or non-uint Index, is traced and not
        /// rethrown.
        /// </summary>
        private void onEventArrived(object sender, EventArrivedEventArgs e)
        {
            try
            {
                ManagementBaseObject instance = (ManagementBaseObject)e.NewEvent[TARGET_INSTANCE];
                uint index = (uint)instance[INDEX];

                // Invoke callback
                CSU.Call(this, sender == _watchNew ? OnConnected : OnDisconnected, new USBDevice(index));
            }
            catch(Exception ex)
            { ExceptionHelper.Trace(ex); }
        }

        #endregion

        #region public static methods

        public static void StartWatcher()
        { if (!Instance._isStarted) Instance.start(); }
        public static void StopWatcher()
        { if (Instance._isStarted) Instance.stop(); }

        #endregion

        #region private methods

        private void start()
        {
            // The flag is set before either watcher starts, so it stays true even if a Start call
            // throws.
            _isStarted = true;
            _watchNew.Start();
            _watchDelete.Start();
        }

        private void stop()
        {
            _isStarted = false;
            _watchNew.Stop();
            _watchDelete.Stop();
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Stops both watchers without checking the flag, unlike StopWatcher.
        /// </summary>
        public void Dispose()
        { stop(); }

        #endregion
    }
}
