/*
 * Runs callbacks after a delay given in whole seconds, polled by a Windows Forms timer that ticks
 * every 250 ms, so a callback can fire up to about a quarter second late. By default Add drops all
 * pending callbacks before recording the new due time, so only the latest request survives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OperatorProtocol
{
    public static class DelayedDelegate
    {
        static System.Windows.Forms.Timer runDelegates;
        static Dictionary<MethodInvoker, DateTime> delayedDelegates = new Dictionary<MethodInvoker, DateTime>();

        static DelayedDelegate()
        {
            runDelegates = new Timer();
            runDelegates.Interval = 250;
            runDelegates.Tick += RunDelegates;
            runDelegates.Enabled = true;
        }

        public static void Add(MethodInvoker method, int delay, bool remove_others = true)
        {
            if (remove_others)
            {
                delayedDelegates.Clear();
            }
            // Adding a delegate that is already pending, without clearing first, throws because
            // the dictionary key already exists.
            delayedDelegates.Add(method, DateTime.Now + TimeSpan.FromSeconds(delay));
        }

        private static void RunDelegates(object sender, EventArgs e)
        {
            var readyToRun = new List<MethodInvoker>();
            foreach (var m in delayedDelegates.Keys)
            {
                if (DateTime.Now >= delayedDelegates[m])
                {
                    readyToRun.Add(m);
                }
            }
            // Due entries are removed before any of them runs, so the dictionary is not changed
            // while it is enumerated and a callback that re-adds itself stays queued.
            foreach (var m in readyToRun)
                delayedDelegates.Remove(m);
            foreach (var m in readyToRun)
                m();
        }
    }
}
