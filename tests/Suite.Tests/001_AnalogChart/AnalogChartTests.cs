using System;
using System.IO;
using AnalogChart;
using DRAREREX.Misc;
using Xunit;

namespace Suite.Tests.AnalogChart
{
    // 001 is a WPF program (it cannot run under Mono): these run the parts of its jobs that need no WPF.
    public class AnalogChartTests
    {
        [Fact]
        public void AnalogParamsGiveTheValueAndTheTimeOfThePoint()
        {
            // MainWindow.OnMessage: ObjectStates(objid, GetParamAsDouble("text")), time from date+time when both exist.
            var react = new Msg("ANALOG_CHART|1|ANALOG_PARAMS|objid<5>,text<12,5>,date<03-04-24>,time<10:11:12.250>");
            Assert.Equal(12.5, react.GetParamAsDouble("text"));
            Assert.True(react.IsExists("date") && react.IsExists("time"));
            Assert.Equal(new DateTime(2024, 4, 3, 10, 11, 12, 250), react.getMsgDateTime());
            Assert.Equal(new DateTime(2024, 4, 3, 10, 11, 12), new Msg("A|1|ANALOG_PARAMS|date<03-04-24>,time<10:11:12>").getMsgDateTime());
        }

        [Fact]
        public void ConfigSavedAtCloseIsLoadedAtStartForTheSameSlaveOnly()
        {
            string slave = "t" + Guid.NewGuid().ToString("N");
            try
            {
                ConfigSerializer.Settings["k"] = "v<1>";
                ConfigSerializer.SaveAll(slave);
                ConfigSerializer.Settings.Clear();
                ConfigSerializer.LoadAll(slave + "x");
                Assert.Empty(ConfigSerializer.Settings);
                ConfigSerializer.LoadAll(slave);
                Assert.Equal("v<1>", ConfigSerializer.Settings["k"]);
            }
            finally
            {
                ConfigSerializer.Settings.Clear();
                Directory.Delete(Path.GetDirectoryName(ConfigSerializer.FileName(slave)), true);
            }
        }
    }
}
