using System;
using System.Collections.Generic;
using System.Linq;
using OperatorProtocol;
using Xunit;

namespace Suite.Tests.OperatorProtocol
{
    // 037 is a WPF program (it cannot run under Mono): these run its classes that need no WPF.
    public class OperatorProtocolTests
    {
        [Fact]
        public void NextGateOwnsOnlyItsCameras()
        {
            var gate = new NextGate("1", "127.0.0.1", "8080", "admin", "pw", new System.Collections.Generic.HashSet<string> { "5", "7" });
            Assert.True(gate.IsMyCamera("7"));
            Assert.False(gate.IsMyCamera("8"));
            Assert.False(new NextGate("2", "", "", "", "", null).IsMyCamera("7"));
        }

        [Fact]
        public void ReportRowLinksOpenTheMonitorAndMapAtTheRowsDateAndTime()
        {
            var at = new DateTime(2021, 3, 5, 10, 20, 30);
            var row = new ReportModel1 { objtype = "CAM", objid = "1", date_time = at.ToShortDateString() + " " + at.ToLongTimeString() };
            Assert.Equal("MONITOR|K|K|objtype<CAM>,objid<1>,date<05-03-21>,time<10:20:30.000>", row.link_value);
            Assert.Equal("MAP|K|K|objtype<CAM>,objid<1>,date<05-03-21>,time<10:20:30.000>", row.link_value_map);
        }
    }
}
