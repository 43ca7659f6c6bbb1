/*
 * Pairs a protocol name with its supported command strings. It keeps the caller's list object
 * itself, so later changes show through.
 */
using System.Collections.Generic;

namespace TelemetryPanel.Interface
{
    class ProtocolParameters
    {
        public ProtocolParameters(string name, List<string> commands)
        {
            Name = name;
            SupportedCommands = commands;
        }

        public string Name { get; protected set; }

        public List<string> SupportedCommands { get; protected set; }
    }
}
