/*
 * Request payload with an event key, a second key and Base64 image text.
 */
using System;

namespace inc_server.Entites
{
    public class SaveImageParams : IncServerIdBase
    {
        public Guid pk { get; set; }
        public Guid protocol_inc_sever_pk { get; set; }
        public string imageBase64 { get; set; }
    }
}
