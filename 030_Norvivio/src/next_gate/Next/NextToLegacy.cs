/*
 * Turns detector alert events into legacy text messages. ProcessEvent finds the first camera on
 * NextPlatform whose access point equals the event's origin access point. For that camera it
 * raises OnMsg with a CAM message carrying the camera id and MD_START for Began or MD_STOP for
 * Ended. Events from unknown access points, or in any other state, raise nothing.
 */
using DRAREREX.Misc;
using System;
using System.Linq;

namespace next_gate.Next
{
    public class NextToLegacy
    {
        // **    Singletone
        public static NextToLegacy Instance => instance;
        /// <summary>
        /// The one shared instance; the private constructor allows no other.
        /// </summary>
        private static readonly NextToLegacy instance = new NextToLegacy();
        private NextToLegacy()
        { }

        // **    Methods
        public void ProcessEvent(Norvivio.Bl.Events.DetectorEvent evt)
        {
            var cam = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.AccessPoint == evt.OriginExt.AccessPoint);
            if (cam != null)
            {                
                if (evt.State == Norvivio.Bl.Events.DetectorEvent.Types.AlertState.Began)
                {
                    CSU.Call(this, OnMsg, new ContainingEventArgs<Msg>(new Msg("CAM", cam.Id, "MD_START")));
                }
                if (evt.State == Norvivio.Bl.Events.DetectorEvent.Types.AlertState.Ended)
                {
                    CSU.Call(this, OnMsg, new ContainingEventArgs<Msg>(new Msg("CAM", cam.Id, "MD_STOP")));
                }
            }            
        }        

        // **    Events
        public event EventHandler<ContainingEventArgs<Msg>> OnMsg;
    }
}
