/*
 * Asks another process over a local named pipe for a window rectangle, sending the monitor and
 * geometry parameters and merging its reply into the caller's message.
 */
using System;
using System.IO;
using System.IO.Pipes;
using DRAREREX.Misc;
using System.Collections.Generic;
namespace NorviVio.Monitor
{
    public class MonitorHelper
    {
        public bool GetWindowPosFromSlave(ref Msg setup_msg)
        {
            try
            {
                // prepare message
                Msg request = new Msg("N", "N", "GetWindowRect");

                // copy parameters
                request.SetParam("monitor", setup_msg.GetParam("monitor"));
                request.SetParam("x", setup_msg.GetParam("x"));
                request.SetParam("y", setup_msg.GetParam("y"));
                request.SetParam("w", setup_msg.GetParam("w"));
                request.SetParam("h", setup_msg.GetParam("h"));

                int timeout = 5000;

                // Connects on the local machine and waits up to 5000 ms for the server; a timeout
                // throws, and the method returns false.
                NamedPipeClientStream pipe_client = new NamedPipeClientStream("slave_exe_pipe");
                pipe_client.Connect(timeout);
                StreamReader sr = new StreamReader(pipe_client);
                StreamWriter sw = new StreamWriter(pipe_client);

                string request_str = request.ToString();
                if (String.IsNullOrEmpty(request_str))
                    return false;

                sw.Write(request_str);

                sw.Flush();
                // ReadToEnd blocks until the server closes its end, so the whole reply is read as
                // one message.
                string response_str = sr.ReadToEnd();

                Msg response = new Msg(response_str);

                // Copies each reply parameter into setup_msg by key; an exception part way leaves
                // the earlier ones set and still returns false.
                foreach (KeyValuePair<string, string> param in response)
                {
                    setup_msg.SetParam(param.Key, param.Value);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
