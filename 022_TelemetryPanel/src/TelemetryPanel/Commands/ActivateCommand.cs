/*
 * Command carrying one on/off flag set in the constructor; no message action attribute binds it to
 * a message.
 */
using System;
using TelemetryPanel.Messages;
using DRAREREX.Misc;
using vrange = DRAREREX.Misc.WpfHelper.Range<int>;

namespace TelemetryPanel.Commands
{
    class ActivateCommand : Command
    {
        public ActivateCommand(Boolean activate)
        {
            Activate = activate;
        }

        public Boolean Activate { get; protected set; }
    }
}
