using System;

namespace DRAREREX.Misc
{
    /// <summary>
    /// Делегат объекта события для объекта, содержащего данные о событии
    /// </summary>
    /// <typeparam name="T">Тип объекта события</typeparam>
    /// <param name="sender">Объект отправитель</param>
    /// <param name="e">Событие</param>
    public delegate void ContainingEventHandler<T>(object sender, ContainingEventArgs<T> e);

    /// <summary>
    /// Интерфейс для объекта, уведомляющего об ошибке.
    /// </summary>
    public interface IErrorReporter
    {
        /// <summary>
        /// Событие возникновения ошибки.
        /// </summary>
        event ContainingEventHandler<Exception> OnError;
    }
}
