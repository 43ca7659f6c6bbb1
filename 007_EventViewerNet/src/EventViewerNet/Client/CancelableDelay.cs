/*
 * Runs an action once on its own thread after a delay. StartAfter builds the instance and starts
 * the thread. Cancel interrupts that thread, which ends the sleep with ThreadInterruptedException;
 * Delay swallows it, so the action is skipped, and any exception thrown by the action is swallowed
 * the same way.
 */
using EventViewerNet.Common;
using DRAREREX.Misc;
using System;

namespace EventViewerNet.Client
{
    internal class CancelableDelay
    {
        public static CancelableDelay StartAfter(int milliseconds, Action action)
        {
            var cd = new CancelableDelay { ms = milliseconds };
            cd.action = action;
            cd.delayTh = new System.Threading.Thread(cd.Delay);
            cd.delayTh.Start();
            return cd;
        }

        private CancelableDelay() { }
        void Delay()
        {
            try
            {
                System.Threading.Thread.Sleep(ms);
                action.Invoke();
            }
            catch (Exception)
            {

            }
        }

        public void Cancel()
        {
            delayTh.Interrupt();
        }

        private System.Threading.Thread delayTh;
        private Action action;
        private int ms;
    }
}
