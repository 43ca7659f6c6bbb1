using System;

namespace Inc_Manager.Entites
{
    /// <summary>
    /// Outcome of MainWindow.UpdateEventStatus: Success once the server took the update, otherwise
    /// the exception that stopped it.
    /// </summary>
    public class UpdateEventStatusResult
    {
        public bool Success { get; set; }

        public Exception Exception { get; set; }
    }
}
