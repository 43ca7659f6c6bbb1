/*
 * Holds the data for one SIP call: its identifiers, the devices taking part, an audio file and a
 * call-duration timer. The call state is private and changes only through SetCallState, which also
 * starts or stops the timer.
 */
using System.Collections.Generic;

namespace SipPanel
{
    public class SipCallInfo
    {
        public enum CallState
        {
            none,
            trying,
            process,
            suspended,
            busy,
            closed
        };

        public string callId;
        public string myId;
        public string terminalId;
        public List<SipDevice> devices;

        public WavFile wavFile;

        public string monitorId;

        private CallState state;
        public bool isSuspended;

        public TimerDurationcall timerDurationCall;

        public SipCallInfo()
        {
            isSuspended = false;
            state = CallState.none;
            devices = new List<SipDevice>();
            timerDurationCall = new TimerDurationcall();
        }

        /// <summary>
        /// Entering process starts the duration timer and closed stops it. The other states only
        /// record the value, and isSuspended is not updated here.
        /// </summary>
        public void SetCallState(CallState callState)
        {
            state = callState;
            if (callState == CallState.process)
                timerDurationCall.Start();
            else if (callState == CallState.closed)
                timerDurationCall.Stop();

        }

        public CallState GetCallState()
        {
            return state;
        }
    }
}
