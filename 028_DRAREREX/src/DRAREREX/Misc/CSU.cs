/*
 * Raises events only when a handler is attached, and runs delegates either at once or through an
 * ISynchronizeInvoke target so callbacks bound to a UI object run on its owning thread. Every
 * BeginInvoke overload packs its arguments into an object array and hands off to DoBeginInvoke.
 */
using System;
using System.ComponentModel;

namespace DRAREREX.Misc {
	public static class CSU {
		public static void Call(object sender, EventHandler handler) {
			Call(sender, handler, EventArgs.Empty);
		}

		public static void Call(object sender, EventHandler handler, EventArgs argument) {
			if(handler != null)
				handler(sender, argument);
		}

		public static void Call<T>(object sender, EventHandler<T> handler, T argument) where T : EventArgs {
			if(handler != null)
				handler(sender, argument);
		}

		/// <summary>
		/// Wraps the raw argument in a new ContainingEventArgs, so handlers read it through Data.
		/// </summary>
		public static void Call<T>(object sender, ContainingEventHandler<T> handler, T argument) {
			if(handler != null)
				handler(sender, new ContainingEventArgs<T>(argument));
		}

		public static void BeginInvoke<T>(Action<T> del, T param) {
			BeginInvoke<T>(null, del, param);
		}

		public static void BeginInvoke(Action del) {
			DoBeginInvoke(null, del, null);
		}

		public static void BeginInvoke(ISynchronizeInvoke synchronize, Action del) {
			DoBeginInvoke(synchronize, del, null);
		}

		public static void BeginInvoke<T>(ISynchronizeInvoke synchronize, Action<T> del, T param) {
			DoBeginInvoke(synchronize, del, new object[] { param });
		}

		public static void BeginInvoke<T1, T2>(ISynchronizeInvoke synchronize, Action<T1, T2> del, T1 param1, T2 param2) {
			DoBeginInvoke(synchronize, del, new object[] { param1, param2 });
		}

		public static void DoBeginInvoke(ISynchronizeInvoke synchronize, Delegate del, object[] args) {
			if(del == null)
				return;
			// With no explicit synchronizer, the delegate's own target is tried, such as a method
			// on a Control instance.
			if(synchronize == null)
				synchronize = del.Target as ISynchronizeInvoke;
			// Without marshalling, DynamicInvoke runs the delegate on the calling thread and
			// blocks until it finishes; BeginInvoke only queues it and returns.
			if(synchronize != null && synchronize.InvokeRequired)
				synchronize.BeginInvoke(del, args);
			else
				del.DynamicInvoke(args);
		}
	}
}
