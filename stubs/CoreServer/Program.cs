// Stand-in for the core server (the surveillance core itself, not available). It computes nothing of the core: it only
// lets a person or a test talk to the suite's programs over the core's line protocol (Iidk.Server, 127.0.0.1).
//
// Usage: mono CoreServer.exe PORT [PORT...] [--script FILE]
//   Listens on each PORT. Every message a connected program sends is printed on stdout as "[PORT] <message>";
//   connects and disconnects go to stderr as "# PORT connected|disconnected ip:port".
//   Each line typed on stdin, then (with --script) each line of FILE, is sent to all connected programs:
//     PORT:line      sends line only to the programs on that port
//     sleep MS       waits MS milliseconds
//     wait [PORT]    waits until a program is connected (on PORT, or on any port)
//     exit           ends the program
//     # text         comment; empty lines are skipped
//   Messages are printed and read in the link's escape (Iidk.Client.Escape): \n is a line break in a value, \r a CR,
//   \\ a backslash.
//   Without --script it ends when stdin closes; with --script it runs the script first, then reads stdin and keeps
//   running after stdin closes, until "exit" or it is killed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace CoreServer
{
    static class Program
    {
        static readonly Dictionary<int, Iidk.Server> Servers = new Dictionary<int, Iidk.Server>();

        static int Main(string[] args)
        {
            string script = null;
            for (int i = 0; i < args.Length; i++)
            {
                int port;
                if (args[i] == "--script" && i + 1 < args.Length) script = args[++i];
                else if (int.TryParse(args[i], out port)) Servers[port] = Listen(port);
                else { Console.Error.WriteLine("usage: CoreServer.exe PORT [PORT...] [--script FILE]"); return 2; }
            }
            if (Servers.Count == 0) { Console.Error.WriteLine("usage: CoreServer.exe PORT [PORT...] [--script FILE]"); return 2; }

            if (script != null)
                foreach (var line in File.ReadAllLines(script))
                    if (!Run(line)) return 0;
            string input;
            while ((input = Console.ReadLine()) != null)
                if (!Run(input)) return 0;
            if (script != null) Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static Iidk.Server Listen(int port)
        {
            var server = new Iidk.Server(port, Iidk.Server.ResponceType.ResponceTypeRaw);
            server.OnMessage += (s, e) => Console.Out.WriteLine("[" + port + "] " + Iidk.Client.Escape(e.Message));
            server.OnConnected += (s, e) => Console.Error.WriteLine("# " + port + " connected " + e.ClientId);
            server.OnDisconnected += (s, e) => Console.Error.WriteLine("# " + port + " disconnected " + e.ClientId);
            server.Listen();
            return server;
        }

        /// <summary>Runs one stdin or script line; false on "exit".</summary>
        static bool Run(string line)
        {
            string text = line.Trim();
            int port, n = text.IndexOf(':');
            if (text.Length == 0 || text.StartsWith("#")) return true;
            if (text == "exit") return false;
            if (text.StartsWith("sleep ") && int.TryParse(text.Substring(6), out n)) { Thread.Sleep(n); return true; }
            if (text == "wait" || text.StartsWith("wait "))
            {
                var ports = int.TryParse(text.Substring(4).Trim(), out port) ? new[] { port } : Servers.Keys.ToArray();
                while (!ports.Any(p => Servers.ContainsKey(p) && Servers[p].ClientIds.Length > 0)) Thread.Sleep(50);
                return true;
            }
            if (n > 0 && int.TryParse(text.Substring(0, n), out port) && Servers.ContainsKey(port))
                Servers[port].SendMsg(Iidk.Client.Unescape(text.Substring(n + 1)));
            else
                foreach (var server in Servers.Values) server.SendMsg(Iidk.Client.Unescape(text));
            return true;
        }
    }
}
