/*
 * Request payload carrying an array of keys plus inherited server identifiers.
 */
using System;

namespace inc_server.Entites
{
    public class EscalateParams : IncServerIdBase
    {
        public Guid[] pk { get; set; }
    }
}
