/*
 * Watches for a running process named video.run and mirrors its presence in the connection status.
 * FindProcess searches, retrying every second until one is found. For each process found it raises
 * OnStartProcess, subscribes to its exit and marks itself connected. On exit it raises
 * OnFinishProcess, marks itself disconnected and searches again. One shared instance is exposed as
 * Service.
 */
using System;
using System.Diagnostics;
using IntegrationHTTPClient.Connections;
using System.Threading.Tasks;


namespace IntegrationHTTPClient.Services
{
    public class VideoRunObserver : BasicConnection
    {
        public static readonly VideoRunObserver Service = new VideoRunObserver();
        const string ProcessName = "video.run";

        private Boolean _IsConnected = false;

        public Boolean IsConnected
        {
            get
            {
                lock (this)
                    return _IsConnected;
            }
            // Stores the flag under the lock, then sets the base Status to Connected or
            // Disconnected to match.
            set
            {
                lock (this)
                    _IsConnected = value;
                Status = value ? ConnectionStatus.Connected : ConnectionStatus.Disconnected;
            }
        }

        private static Boolean IsNullOrEmpty(Array array)
        {
            if (array == null)
                return true;
            return array.Length == 0;
        }

        private static Boolean CheckProcesses(Array array)
        {
            if (IsNullOrEmpty(array))
                return false;
            return array.Length > 0;
        }

        private void DoFindProcesses()
        {
            Boolean foundProcess = false;
            Process[] processes = Process.GetProcessesByName(ProcessName);
            if (CheckProcesses(processes))
            {
                // Exceptions here are swallowed; if one comes before the first process is handled,
                // the search is retried.
                try
                {
                    foreach (var process in processes)
                    {
                        DoProcess(process);
                        foundProcess = true;
                    }
                }
                catch
                {
                }
            }
            if (!foundProcess)
                WaitAndRepeatFindProcess();
        }

        private void WaitAndRepeatFindProcess()
        {
            // ContinueWith runs the next search on a pool thread, so the caller is not blocked.
            Task.Delay(1000).ContinueWith( (t) => {
                DoFindProcesses();
                } );
        }

        private void DoProcess(Process process)
        {
            if(OnStartProcess!=null)
                OnStartProcess(this, new EventArgs());
            // Process.Exited is raised only when EnableRaisingEvents is true.
            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(Exited);
            IsConnected = true;
        }

        private void Exited(Object obj, EventArgs e)
        {
            if (OnFinishProcess != null)
                OnFinishProcess(this, e);
            IsConnected = false;

            DoFindProcesses();
        }


        private VideoRunObserver()
            : base(ConnectionStatus.Disconnected)
        {
        }

        public void FindProcess()
        {
            DoFindProcesses();
        }

        public event EventHandler OnStartProcess;
        public event EventHandler OnFinishProcess;
    }
}
