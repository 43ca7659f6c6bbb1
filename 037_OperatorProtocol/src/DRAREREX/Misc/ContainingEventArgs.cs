using System;

namespace DRAREREX.Misc
{
	//
	// Summary:
	//     Предоставляет данные для событий, имея определенный тип данных.
	//
	public class ContainingEventArgs<T> : EventArgs
	{
		public ContainingEventArgs(T data)
		{
			this.Data = data;
		}

		public T Data { get;private set; }

		public override string ToString()
		{
			// Throws if Data is null.
			return this.Data.ToString();
		}
	}	
}
