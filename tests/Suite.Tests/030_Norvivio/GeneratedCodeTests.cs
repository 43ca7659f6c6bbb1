using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Norvivio.Bl.Events;
using Xunit;

namespace Suite.Tests.Norvivio
{
    public class GeneratedCodeTests
    {
        [Fact]
        public void ServiceRequestRoundTripsThroughItsParser()
        {
            var request = new global::Norvivio.Bl.Domain.ListCamerasRequest { View = global::Norvivio.Bl.Domain.EViewMode.ViewModeFull, PageSize = 5 };
            var back = global::Norvivio.Bl.Domain.ListCamerasRequest.Parser.ParseFrom(request.ToByteArray());
            Assert.Equal(request, back);
            Assert.Equal("norvivio.bl.domain.ListCamerasRequest", global::Norvivio.Bl.Domain.ListCamerasRequest.Descriptor.FullName);
        }

        [Fact]
        public void EventBodyUnpacksByItsDescriptor()
        {
            // the descriptors of Notification.proto, Events.proto and the files they import resolve together
            var detector = new DetectorEvent { Guid = "g1", EventType = "plate", DetectorsGroup = { EDetectorsGroup.DgLprDetector } };
            var ev = new Event { EventType = EEventType.EtDetectorEvent, Body = Any.Pack(detector) };
            var back = Event.Parser.ParseFrom(ev.ToByteArray());
            Assert.True(back.Body.TryUnpack(out DetectorEvent unpacked));
            Assert.Equal("plate", unpacked.EventType);
            Assert.Equal(EDetectorsGroup.DgLprDetector, unpacked.DetectorsGroup[0]);
            Assert.False(back.Body.TryUnpack(out MacroEvent _));
        }
    }
}
