/*
 * Request payload holding one event key plus the inherited server identifiers.
 */
using System;

namespace inc_server.Entites
{
    public class DeleteImageParams : IncServerIdBase
    {
        public Guid pk { get; set; } // pk события.
    }
}
