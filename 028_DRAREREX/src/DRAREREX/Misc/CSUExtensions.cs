using System;

namespace DRAREREX.Misc {
	/// <summary>
	/// The this.Call(handler[, argument]) form of CSU.Call: the object raising the event passes
	/// itself as the sender.
	/// </summary>
	public static class CSUExtensions {
		public static void Call(this object sender, EventHandler handler) {
			CSU.Call(sender, handler);
		}

		public static void Call(this object sender, EventHandler handler, EventArgs argument) {
			CSU.Call(sender, handler, argument);
		}

		public static void Call<T>(this object sender, EventHandler<T> handler, T argument) where T : EventArgs {
			CSU.Call(sender, handler, argument);
		}

		public static void Call<T>(this object sender, ContainingEventHandler<T> handler, T argument) {
			CSU.Call(sender, handler, argument);
		}
	}
}
