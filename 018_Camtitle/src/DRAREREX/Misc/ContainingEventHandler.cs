namespace DRAREREX.Misc
{
/// <summary>
/// Делегат обробника події з тегом.
/// </summary>
/// <typeparam name="T"> Тип обʼєкта тегу. </typeparam>
/// <param name="sender"> Відправник події. </param>
/// <param name="e"> Аргументи події. </param>
public delegate void ContainingEventHandler<T>(object sender, ContainingEventArgs<T> e);
}
