using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using RenraFen.Manitou.FepClasses;
using Xunit;

namespace Suite.Tests.FepClasses
{
    public class FepXmlDriverTests
    {
        private static string Exchange(NetworkStream stream, string batch)
        {
            byte[] data = Encoding.UTF8.GetBytes("\u0002" + batch + "\u0003");
            stream.Write(data, 0, data.Length);
            var reply = new StringBuilder();
            while (!reply.ToString().EndsWith("\u0003"))
                reply.Append((char)stream.ReadByte());
            return reply.ToString().Trim('\u0002', '\u0003');
        }

        private static TcpClient Connect(int port)
        {
            for (int attempt = 0; ; attempt++)
            {
                try { return new TcpClient("127.0.0.1", port); }
                catch (SocketException) when (attempt < 50) { System.Threading.Thread.Sleep(100); }
            }
        }

        [Fact]
        public void AcknowledgesASignalBatchAndRefusesABadOne()
        {
            var driver = new FepXmlDriver("", "23190", false);
            var signals = new List<XmlMessage>();
            driver.XmlMessageProcessed += (s, e) => signals.Add(e.XmlMessage);
            driver.Start();
            try
            {
                using (var peer = Connect(23190))
                {
                    NetworkStream stream = peer.GetStream();
                    stream.ReadTimeout = 5000;

                    string ack = Exchange(stream, "<?xml version=\"1.0\"?><packet id=\"7\" line=\"2\"><signal evtype=\"BA\" event=\"1\"><zone>12</zone></signal></packet>");
                    Assert.Equal("<?xml version=\"1.0\"?><Ack/>", ack);
                    Assert.Single(signals);
                    Assert.Equal(XmlMessage.XmlMessageType.Signal, signals[0].Type);
                    Assert.Equal("7", signals[0].Id);
                    Assert.Equal("BA", signals[0].EventType);
                    Assert.Equal(ConnectionState.Up, driver.ConnectionState);

                    Assert.Equal("<?xml version=\"1.0\"?><Nak/>", Exchange(stream, "<packet id=\"8\"><signal evtype=\"BA\"></packet>"));
                    Assert.Equal("<?xml version=\"1.0\"?><Nak/>", Exchange(stream, "<packet><signal evtype=\"BA\" event=\"1\"/></packet>"));
                    Assert.Single(signals);

                    // A binary block before the signal, and the signal's minutes ago in its documented element.
                    Assert.Equal("<?xml version=\"1.0\"?><Ack/>", Exchange(stream, "<packet id=\"9\"><binary type=\"1\"/><signal evtype=\"BA\" event=\"2\"><time><min_ago>0005</min_ago></time></signal></packet>"));
                    Assert.Equal(2, signals.Count);
                    Assert.Equal(5, signals[1].MinutesAgo);
                }
            }
            finally
            {
                driver.Stop();
            }
        }
    }
}
