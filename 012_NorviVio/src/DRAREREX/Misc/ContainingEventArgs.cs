using System;

namespace DRAREREX.Misc
{
  /// <summary>
  /// Для методов с обратным вызовом.
  /// </summary>
  public class ContainingEventArgs<T> : EventArgs
  {
    /// <summary>
    /// Конструктор класса ContainingEventArgs
    /// </summary>
    /// <param name="data">Данные</param>
    public ContainingEventArgs(T data)
    {
      // The private setter keeps Data fixed after construction.
      Data = data;
    }

    /// <summary>
    /// Данные
    /// </summary>
    public T Data
    {
      get;
      private set;
    }

    /// <summary>
    /// Преобразование данных в строку
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // Throws if Data is null.
      return Data.ToString();
    }
  }
}
