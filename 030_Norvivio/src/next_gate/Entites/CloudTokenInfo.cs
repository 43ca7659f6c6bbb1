/*
 * Plain holder for token data: the user and client it was issued to, and its JWT claims. InitAt
 * and ExpAt are DateTimes, while CreatedAt stays a string.
 */
using System;

namespace next_gate.Entites
{
    public class CloudTokenInfo
    {
        //Description of user
        public int UserId { get; set; }
        public string UserName { get; set; }

        //Description of a client
        public string ClientId { get; set; }

        //JWT properties
        public string Type { get; set; }
        public string Version { get; set; }
        public string CreatedAt { get; set; }
        public DateTime InitAt { get; set; }
        public DateTime ExpAt { get; set; }
        public string Iss { get; set; }
    }
}
