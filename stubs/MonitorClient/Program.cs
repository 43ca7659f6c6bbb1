// Stand-in for the video monitor client program (outside code, not available) that 025 monitor_an starts and drives
// through monitor_an.Next.MonitorShadow. It shows no video: it reads one JSON command a line on stdin, prints each one on
// stderr as "[MonitorClient] <line>" (and appends it to the file named by MONITOR_CLIENT_LOG, if set), and answers each
// with one JSON line on stdout: {"SourceRequest": <the line>, "Data": ...}. Ping is answered with the state: READY once
// an Authenticate has come, NOT_AUTHENTICATED before. It ends when stdin closes.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace MonitorClient
{
    static class Program
    {
        static int Main()
        {
            var log = Environment.GetEnvironmentVariable("MONITOR_CLIENT_LOG");
            var state = "NOT_AUTHENTICATED";
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.Error.WriteLine("[MonitorClient] " + line);
                if (!string.IsNullOrEmpty(log))
                {
                    File.AppendAllText(log, line + Environment.NewLine);
                }

                var command = (string)JObject.Parse(line)["Command"];
                object data = null;
                if (command == "Authenticate")
                {
                    state = "READY";
                }
                else if (command == "Ping")
                {
                    data = new { State = state };
                }
                Console.Out.WriteLine(JsonConvert.SerializeObject(new { SourceRequest = line, Data = data }));
                Console.Out.Flush();
            }
            return 0;
        }
    }
}
