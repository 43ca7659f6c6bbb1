/*
 * Pairs a protocol name with its supported command names; the list passed in is stored by
 * reference.
 */
using System;
using System.Collections.Generic;
using DRAREREX.Misc;

namespace TelemetryPanel.Interface
{
    class ProtocolParameters
    {
        public ProtocolParameters(String name, List<String> commands)
        {
            Name = name;
            SupportedCommands = commands;
        }

        public String Name { get; protected set; }
        public List<String> SupportedCommands { get; protected set; }
    }
}
