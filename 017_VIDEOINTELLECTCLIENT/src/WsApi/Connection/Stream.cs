/*
 * Accumulates a WebSocket message: each receive fills Segment, then WriteToStream appends
 * result.Count bytes of it to MemStream.
 */
using System;
using System.Net.WebSockets;
using System.IO;

namespace WsApi.Connection
{
    public class Stream
    {
        public MemoryStream MemStream = new MemoryStream();
        public ArraySegment<byte> Segment = new ArraySegment<byte>(new byte[1024]);

        public void WriteToStream(WebSocketReceiveResult result)
        {
            MemStream.Write(Segment.Array, Segment.Offset, result.Count);
        }
    }
}
