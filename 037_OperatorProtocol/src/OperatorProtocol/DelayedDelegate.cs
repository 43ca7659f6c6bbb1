/*
 * Runs parameterless callbacks once after a delay in seconds, using a WinForms timer that checks
 * every 250 ms. Callbacks may therefore fire up to about a quarter second late, on the thread that
 * owns the timer. By default, Add drops all pending callbacks, so only the newest one runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OperatorProtocol
{
  public static class DelayedDelegate
  {
    static Timer runDelegates;
    static Dictionary<MethodInvoker, DateTime> delayedDelegates;

    static DelayedDelegate()
    {
      delayedDelegates = new Dictionary<MethodInvoker, DateTime>();
      runDelegates = new Timer();
      runDelegates.Interval = 250;
      runDelegates.Tick += RunDelegates;
      runDelegates.Enabled = true;
    }


    public static void Add(MethodInvoker method,int delay,bool remove_others=true)
    {          
      if (remove_others)
      {
        delayedDelegates.Clear();
      }
      // The delegate is the dictionary key, so adding an equal delegate that is still pending
      // throws.
      delayedDelegates.Add(method, DateTime.Now + TimeSpan.FromSeconds(delay));
    }
 
    private static void RunDelegates(object sender, EventArgs e)
    {
      List<MethodInvoker> todelete = new List<MethodInvoker>();
      foreach (var d in delayedDelegates.Keys)
      {
        if (DateTime.Now >= delayedDelegates[d])
        {
          d.Invoke();
          todelete.Add(d);
        }
      }
      // Removal waits until after the loop because changing the dictionary while enumerating its
      // keys would throw.
      foreach (var del in todelete)
      {
        delayedDelegates.Remove(del);
      }
    }
 
  }
}
