using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace KeyLease
{
    /// <summary>
    /// Serves other local programs on the named pipe "KeyLease": each request is one line of JSON
    /// naming a LeaseClient call and its RequestData, e.g.
    /// {"method":"RegisterNode","m_lc_addr":"https://lc","m_key_id":"K"} or, for leases,
    /// {"method":"POST","sessionToken":"..","body":"{..}"}; the answer is one line of JSON with the
    /// call's result dictionary (status_code, resp_body, error ...).
    /// </summary>
    public class PipeServer
    {
        public const string PipeName = "KeyLease";

        public class PipeRequest : RequestData
        {
            public string method { get; set; }
            public string body { get; set; }
        }

        private LeaseClient m_client;
        private SynchronizationContext m_context;
        private Thread m_thread;
        private volatile bool m_stop;
        private NamedPipeServerStream m_pipe;

        public void StartServer(LeaseClient client)
        {
            m_client = client;
            // The window's handlers add to its controls, so the calls are started on the window's
            // thread (StartServer is called from Window_Loaded) and only awaited here.
            m_context = SynchronizationContext.Current;
            m_stop = false;
            m_thread = new Thread(Listen) { IsBackground = true, Name = "KeyLease pipe" };
            m_thread.Start();
        }

        public void StopServer()
        {
            m_stop = true;
            var pipe = m_pipe;
            if (pipe != null)
                pipe.Dispose();
            if (m_thread != null)
                m_thread.Join(1000);
            m_thread = null;
        }

        private void Listen()
        {
            while (!m_stop)
            {
                try
                {
                    using (m_pipe = new NamedPipeServerStream(PipeName, PipeDirection.InOut, 1))
                    {
                        m_pipe.WaitForConnection();
                        var reader = new StreamReader(m_pipe);
                        var writer = new StreamWriter(m_pipe) { AutoFlush = true };
                        string line;
                        while (!m_stop && (line = reader.ReadLine()) != null)
                            writer.WriteLine(JsonConvert.SerializeObject(Handle(line)));
                    }
                }
                catch (Exception ex)
                {
                    if (!m_stop && MainWindow.Log != null)
                        MainWindow.Log.Error(ex, "PipeServer");
                }
                finally
                {
                    m_pipe = null;
                }
            }
        }

        /// <summary>
        /// Runs the named call and waits for its result.
        /// </summary>
        public Dictionary<string, string> Handle(string line)
        {
            var request = JsonConvert.DeserializeObject<PipeRequest>(line);
            Task<Dictionary<string, string>> task = null;
            if (m_context == null)
                task = Call(request);
            else
                m_context.Send(_ => task = Call(request), null);
            return task.Result;
        }

        private Task<Dictionary<string, string>> Call(PipeRequest request)
        {
            switch (request.method)
            {
                case "GetStat": return m_client.GetStat(request);
                case "GetStatByHost": return m_client.GetStatByHost(request);
                case "GetKeys": return m_client.GetKeys(request);
                case "GetKeysAll": return m_client.GetKeysAll(request);
                case "RegisterNode": return m_client.RegisterNode(request);
                case "UnregisterNode": return m_client.UnregisterNode(request);
                case "POST":
                case "PATCH": return m_client.leasePost(request.method, request, request.body);
                case "leases_del": return m_client.leases_del(request, string.IsNullOrEmpty(request.body) ? null : JsonConvert.DeserializeObject<LeasesDel>(request.body));
                default: return Task.FromResult(new Dictionary<string, string> { { "error", "1" }, { "error_message", "unknown method " + request.method } });
            }
        }
    }
}
