using Google.Protobuf;
using Xunit;

namespace Suite.Tests.Norvivio
{
    public class GeneratedCodeTests
    {
        [Fact]
        public void ExportSessionRequestRoundTripsThroughItsParser()
        {
            // Options, ArchiveMode and StreamSetting are the first commit's classes over Export.proto's descriptor
            var options = new global::Norvivio.Bl.Mmexport.Options
            {
                Archive = new global::Norvivio.Bl.Mmexport.ArchiveMode { StartTimestamp = "20240101T000000", Sources = { new global::Norvivio.Bl.Mmexport.ArchiveMode.Types.Source { Origin = "hosts/N1/DeviceIpint.1/SourceEndpoint.video:0:0" } } },
                Stream = new global::Norvivio.Bl.Mmexport.StreamType { Format = global::Norvivio.Bl.Mmexport.StreamType.Types.EFormat.Mp4, Settings = { new global::Norvivio.Bl.Mmexport.StreamSetting { TimeLapse = new global::Norvivio.Bl.Mmexport.TimeLapse { Fps = 5 } } } },
            };
            var request = new global::Norvivio.Bl.Mmexport.StartSessionRequest { Options = options };
            var back = global::Norvivio.Bl.Mmexport.StartSessionRequest.Parser.ParseFrom(request.ToByteArray());
            Assert.Equal(request, back);
            Assert.Equal(global::Norvivio.Bl.Mmexport.Options.ModeOneofCase.Archive, back.Options.ModeCase);
            Assert.Equal(5f, back.Options.Stream.Settings[0].TimeLapse.Fps);
            Assert.Equal("norvivio.bl.mmexport.Options", global::Norvivio.Bl.Mmexport.Options.Descriptor.FullName);
            Assert.Equal("norvivio.bl.maps.CameraMarker", global::Norvivio.Bl.Maps.CameraMarker.Descriptor.FullName);
        }
    }
}
