using System.Collections.Generic;
using KeyLease;
using Xunit;

namespace Suite.Tests.KeyLeasePart
{
    public class KeyLeaseTests
    {
        const int Port = 23160;

        [Fact]
        public void EveryCallIsRefusedByTheLicenceServerAndTheRefusalIsShown()
        {
            using (var server = new LicenseServer.Refuser(Port))
            {
                var client = new LeaseClient();
                var shown = new List<string>();
                client.OnResponeEvent += (s, e) => shown.Add(e.type + ":" + e.resp);
                var rd = new RequestData { m_lc_addr = "http://127.0.0.1:" + Port, m_key_id = "K1" };

                Assert.Equal("Forbidden", client.GetStat(rd).Result[LeaseClient.Key_status_code]);
                Assert.Equal("Forbidden", client.GetStatByHost(rd).Result[LeaseClient.Key_status_code]);
                Assert.Equal("Forbidden", client.GetKeys(rd).Result[LeaseClient.Key_status_code]);
                var keysAll = client.GetKeysAll(rd).Result;
                Assert.Equal("{\"error\":\"refused\"}", keysAll[LeaseClient.Key_resp_body]);
                Assert.Equal(new[] { "GET /license/statistics?id=K1", "GET /license//statisticsByHosts?id=K1", "GET /license/keys", "GET /license/keys/K1/all" }, server.Requests);
                // Each call shows its request (type 101) and then the server's answer (type 0).
                Assert.Equal("101:http://127.0.0.1:" + Port + "/license/keys", shown[4]);
                Assert.Equal("0:{\"error\":\"refused\"}", shown[5]);
            }
        }

        [Fact]
        public void UnreachableServerIsReportedAsAnError()
        {
            var client = new LeaseClient();
            var result = client.GetKeys(new RequestData { m_lc_addr = "http://127.0.0.1:" + (Port + 1) }).Result;
            Assert.Equal("1", result["error"]);
            Assert.Equal("NotFound", result[LeaseClient.Key_status_code]);
        }
    }
}
