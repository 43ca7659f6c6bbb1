using System;
using System.Linq;
using DRAREREX.Misc;
using Xunit;

namespace Suite.Tests.DRAREREX
{
    public class MsgTests
    {
        [Fact]
        public void ParsesAndRendersTheCoreText()
        {
            const string text = "MONITOR|K|K|objtype<CAM>,objid<1>,date<05-03-21>,time<10:20:30.400>,text<a, b|c>";
            var msg = new Msg(text);
            Assert.Equal("MONITOR", msg.SourceType);
            Assert.Equal("K", msg.SourceId);
            Assert.Equal("K", msg.Action);
            Assert.Equal("a, b|c", msg.GetParam("text"));
            Assert.Equal(new DateTime(2021, 3, 5, 10, 20, 30, 400), msg.GetParamAsDate("date") + msg.GetParamAsDate("time").TimeOfDay);
            Assert.Equal(text, msg.ToString());
            Assert.Equal(text, msg.Clone().ToString());
            Assert.Equal(new[] { "objtype", "objid", "date", "time", "text" }, msg.Select(p => p.Key));

            var empty = new Msg("MONITOR||KEY_PRESSED");
            Assert.Equal("", empty.SourceId);
            Assert.Equal("MONITOR||KEY_PRESSED", empty.ToString());
        }

        [Fact]
        public void TypedGettersReadGoodValuesAndGiveDefaultsForBadOrMissingOnes()
        {
            var guid = Guid.NewGuid();
            var msg = new Msg("CAM", "7", "SETUP");
            msg.SetParam("n", 42);
            msg.SetParam("flag", true);
            msg.SetParam("d", "2,5");
            msg.SetParam("g", guid);
            msg.SetParam("bytes", new byte[] { 1, 2, 3 });
            msg.SetParamToBase64("sub", "CAM|1|REC|x<1>");
            msg.SetParam("bad", "x1");

            Assert.Equal(42, msg.GetParamAsInt32("n"));
            Assert.Equal(42L, msg.GetParamAsIn64("n"));
            Assert.True(msg.GetParamAsBool("flag"));
            Assert.Equal(2.5, msg.GetParamAsDouble("d"));
            Assert.Equal(guid, msg.GetParamAsGuid("g"));
            Assert.Equal(new byte[] { 1, 2, 3 }, msg.GetParamAsByteArray("bytes"));
            Assert.Equal("CAM|1|REC|x<1>", msg.GetParamFromBase64("sub"));
            Assert.Equal(7, msg.SourceIdAsInt32);

            Assert.Equal(0, msg.GetParamAsInt32("bad"));
            Assert.False(msg.GetParamAsBool("bad"));
            Assert.Equal(Guid.Empty, msg.GetParamAsGuid("bad"));
            Assert.Equal(DateTime.MinValue, msg.GetParamAsDate("bad"));
            Assert.Equal("", msg.GetParam("missing"));
            Assert.False(msg.IsExists("missing"));
        }

        [Fact]
        public void ListsCountsCopiesAndRemovals()
        {
            var msg = new Msg("INTEGRATION_HTTP_CLIENT", "", "SET_ADAPTERS");
            msg.SetParam("adapters", "name", 0, "eth0");
            msg.SetParam("adapters", "name", 1, "lo");
            msg.SetCount("adapters", 2);
            Assert.Equal(2, msg.GetCount("adapters"));
            Assert.Equal("lo", msg.GetParam("adapters.name.1"));

            var copy = new Msg("X", "1", "Y");
            copy.CopyParams(msg);
            copy.RemoveParam("adapters.name.0");
            copy.SetParam("adapters.count", "3");
            Assert.Equal("X|1|Y|adapters.name.1<lo>,adapters.count<3>", copy.ToString());
            Assert.Equal("eth0", msg.GetParam("adapters.name.0"));
        }

        [Fact]
        public void ReactBecomesTheCoresDoReactEvent()
        {
            var react = new React("MONITOR", "2", "ADD_SHOW");
            react.SetParam("cam", "5");
            react.SetParamAsDateTime(new DateTime(2024, 1, 2, 3, 4, 5, 6), "date", "time");

            Msg coreEvent = Msg.ConvertReactToCoreEvent(react);

            Assert.Equal("CORE||DO_REACT|source_type<MONITOR>,source_id<2>,action<ADD_SHOW>,params<3>,"
                + "param0_name<cam>,param0_val<5>,param1_name<date>,param1_val<02-01-24>,param2_name<time>,param2_val<03:04:05.006>",
                coreEvent.ToString());
        }
    }
}
