// Stand-in for the video server that gives camera pictures over the IIDK video link (not available).
// Usage: mono VideoServer.exe PORT [PORT...]   (DisplayManager asks on port 900)
// On "CAM|<n>|START_VIDEO|..." from a connected program it sends that program a frame of camera <n> every
// 500 ms as "CAM|<n>|FRAME|image<base64 PNG>" (the form Iidk.Client decodes into OnBitmap) until
// "CAM|<n>|STOP_VIDEO" or the program disconnects. A frame is a 320x240 picture naming the camera,
// the port and the time, drawn one at a time (Mono's GDI+ does not take two drawings at once). Every line received is
// printed on stdout as "[PORT] <line>".
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;

namespace VideoServer
{
    static class Program
    {
        static readonly object Sync = new object();
        static readonly object Drawing = new object();
        static readonly Dictionary<string, Timer> Streams = new Dictionary<string, Timer>();

        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: VideoServer.exe PORT [PORT...]");
                return 1;
            }
            foreach (string arg in args)
            {
                int port = int.Parse(arg);
                var server = new Iidk.Server(port, Iidk.Client.ResponceType.ResponceTypeRaw);
                server.OnMessage += (s, e) => Received(server, port, e.ClientId, e.Message);
                server.OnDisconnected += (s, e) => StopAll(port, e.ClientId);
                server.Listen();
                Console.Error.WriteLine("# listening on " + port);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Received(Iidk.Server server, int port, string clientId, string line)
        {
            Console.WriteLine("[{0}] {1}", port, line);
            string[] parts = line.Split('|');
            if (parts.Length < 3 || parts[0] != "CAM")
                return;
            int channel;
            if (!int.TryParse(parts[1], out channel))
                return;
            string key = port + "/" + clientId + "/" + channel;
            lock (Sync)
            {
                Timer timer;
                if (parts[2] == "START_VIDEO" && !Streams.ContainsKey(key))
                    Streams[key] = new Timer(_ => server.SendMsg(clientId, Frame(channel, port)), null, 0, 500);
                else if (parts[2] == "STOP_VIDEO" && Streams.TryGetValue(key, out timer))
                {
                    timer.Dispose();
                    Streams.Remove(key);
                }
            }
        }

        static void StopAll(int port, string clientId)
        {
            lock (Sync)
            {
                string prefix = port + "/" + clientId + "/";
                foreach (string key in new List<string>(Streams.Keys))
                    if (key.StartsWith(prefix))
                    {
                        Streams[key].Dispose();
                        Streams.Remove(key);
                    }
            }
        }

        static string Frame(int channel, int port)
        {
            lock (Drawing)
            using (var bitmap = new Bitmap(320, 240))
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 18))
            using (var stream = new MemoryStream())
            {
                g.Clear(Color.FromArgb(40, 60 + channel * 37 % 150, 90));
                g.DrawString("CAM " + channel, font, Brushes.White, 20, 80);
                g.DrawString(port + "  " + DateTime.Now.ToString("HH:mm:ss.fff"), font, Brushes.White, 20, 120);
                bitmap.Save(stream, ImageFormat.Png);
                return string.Format("CAM|{0}|FRAME|image<{1}>", channel, Convert.ToBase64String(stream.ToArray()));
            }
        }
    }
}
