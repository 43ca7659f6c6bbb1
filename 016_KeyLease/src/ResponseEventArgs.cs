/*
 * Event data that carries an integer type code and the response string resp.
 */
using System;

namespace KeyLease
{
    public class ResponseEventArgs : EventArgs
    {
        public Int32 type { get; set; }
        public string resp { get; set; }
    }
}
