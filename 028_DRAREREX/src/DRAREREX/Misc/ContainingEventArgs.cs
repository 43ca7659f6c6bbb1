/*
 * Carries one value of type T as event data, read-only to handlers through Data.
 */
using System;

namespace DRAREREX.Misc {
	public class ContainingEventArgs<T> : EventArgs {

		public ContainingEventArgs(T data) {
			Data = data;
		}

		public T Data {
			get { return _data; }
			private set { _data = value; }
		}

		public override string ToString() {
			return Data.ToString();
		}

		private T _data;
	}
}
