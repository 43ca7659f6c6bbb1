using System;

namespace IntegrationHTTPClient.ObleTra
{
    /// <summary>
    /// Thrown when a call to the receiver finds no usable proxy (none could be made, or the client is disposed).
    /// </summary>
    public class ClientIsDisconnectedException : Exception
    {
        public ClientIsDisconnectedException(string operation)
            : base(string.Format("{0}: the receiver client is disconnected", operation))
        {
        }
    }
}
