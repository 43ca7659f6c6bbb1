/*
 * Contract that takes a Command through Translate and reports through three typed events: an
 * action, a protocol request, and a rectangle-string pair.
 */
using System;
using DRAREREX.Misc;
using System.Drawing;
using TelemetryPanel.Commands;

namespace TelemetryPanel.Interface
{
    interface ITelemetryClient
    {
        void Translate(Command cmd);
        event ContainingEventHandler<TelemetryAction> ExecuteAction;
        event ContainingEventHandler<GetProtocolParam> GetProtocol;
        event ContainingEventHandler<Tuple<Rectangle, String>> QueryPositionResult;
    }
}
