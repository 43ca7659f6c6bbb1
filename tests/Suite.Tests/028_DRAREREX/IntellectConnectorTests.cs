using System;
using System.Threading;
using NorviVio.IIDK;
using Xunit;

namespace Suite.Tests.DRAREREX
{
    public class IntellectConnectorTests
    {
        [Fact]
        public void SendsToTheCoreAndRaisesOnMessageForItsLines()
        {
            const int port = 23871;
            var server = new Iidk.Server(port, Iidk.Server.ResponceType.ResponceTypeRaw);
            string atServer = null, atClient = null;
            var serverGot = new ManualResetEventSlim();
            var clientGot = new ManualResetEventSlim();
            server.OnMessage += (s, e) => { atServer = e.Message; serverGot.Set(); };
            server.Listen();
            var connector = new IntellectConnector();
            connector.OnMessage += (s, e) => { atClient = e.Message; clientGot.Set(); };
            try
            {
                Assert.Equal(0, connector.Connect("127.0.0.1", port, "test"));
                Assert.Equal(0, connector.DoReact("CAM|1|REC|comment<a\nb>"));
                Assert.True(serverGot.Wait(5000));
                Assert.Equal("CORE||DO_REACT|source_type<CAM>,source_id<1>,action<REC>,params<1>,param0_name<comment>,param0_val<a\nb>", atServer);

                server.SendMsg("CAM|1|ARMED|user_id<7>,comment<C:\\a\r\nb>");
                Assert.True(clientGot.Wait(5000));
                Assert.Equal("CAM|1|ARMED|user_id<7>,comment<C:\\a\r\nb>", atClient);
            }
            finally
            {
                connector.Disconnect();
                server.Disconnect();
            }
            Assert.Equal(1, connector.Send("CAM|1|REC"));
        }
    }
}
