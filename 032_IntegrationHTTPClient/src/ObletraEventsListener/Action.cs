using System;

namespace IntegrationHTTPClient.ObletraEventsListener
{ 
    /// <summary>
    /// Two values naming a start or a stop action.
    /// </summary>
    public enum Action
    {
        Start,
        Stop
    }
}
