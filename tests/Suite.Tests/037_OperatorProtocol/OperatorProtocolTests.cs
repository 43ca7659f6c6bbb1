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
        public void ListEntriesSortByNameAndShowIdWhenAsked()
        {
            var list = new List<ComboValue>
            {
                new ComboValue { name = "Gate", objid = "2" },
                new ComboValue { name = "Door", objid = "10", str_represent = ComboValue.StringRepresentation.E_ID_NAME },
            };
            list.Sort();
            Assert.Equal(new[] { "10 Door", "Gate" }, list.Select(v => v.ToString()));
            Assert.Equal("10", list[0].ObjId);
        }

        [Fact]
        public void SnapshotParam0GivesTheDetectionRectangles()
        {
            // ImageControl/OPItemControl draw these rectangles (fractions of the picture) over the snapshot.
            var convertor = typeof(NextGate).Assembly.GetType("VIDEO_INTELLECT_CLIENT.DataConvertor");
            object vi = convertor.GetMethod("GetMessage").Invoke(null, new object[] { "{\"rects\":[{\"x\":0.25,\"y\":0.5,\"w\":0.1,\"h\":0.2}]}" });
            var rects = (System.Collections.IList)vi.GetType().GetField("rects").GetValue(vi);
            var r = rects[0];
            Assert.Equal(0.5, (double)r.GetType().GetField("y").GetValue(r));
            Assert.Equal(0.2, (double)r.GetType().GetField("h").GetValue(r));
        }

        [Fact]
        public void NextGateOwnsOnlyItsCameras()
        {
            var gate = new NextGate("1", "127.0.0.1", "8080", "admin", "pw", new System.Collections.Generic.HashSet<string> { "5", "7" });
            Assert.True(gate.IsMyCamera("7"));
            Assert.False(gate.IsMyCamera("8"));
            Assert.False(new NextGate("2", "", "", "", "", null).IsMyCamera("7"));
        }
    }
}
