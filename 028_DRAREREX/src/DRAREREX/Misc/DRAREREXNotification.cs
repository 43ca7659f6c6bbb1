/*
 * Holds a list of subscribers of type T that are added and removed under a lock on the list and
 * can be enumerated by callers.
 */
using System.Collections.Generic;
using System.Collections;

namespace DRAREREX.Misc {
	public class DRAREREXNotification<T> : IEnumerable<T> {
		#region INotification<T> Members

		/// <summary>
		/// Duplicates are kept, and Unadvise removes only the first match, so an item added twice
		/// must be removed twice.
		/// </summary>
		public virtual void Advise(T o) {
			lock (m_ListNotification)
				m_ListNotification.Add(o);
		}

		public virtual void Unadvise(T o) {
			lock (m_ListNotification)
				m_ListNotification.Remove(o);
		}

		#endregion

		#region IEnumerable<T> Members

		/// <summary>
		/// Hands out the list's own enumerator, which throws if the list changes mid-enumeration.
		/// </summary>
		public IEnumerator<T> GetEnumerator() {
			return m_ListNotification.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return m_ListNotification.GetEnumerator();
		}

		#endregion

		private List<T> m_ListNotification = new List<T>();
	}
}
