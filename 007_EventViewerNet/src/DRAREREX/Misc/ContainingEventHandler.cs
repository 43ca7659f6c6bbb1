/*
 * Generic event delegate whose arguments carry a value of type T.
 */
namespace DRAREREX.Misc
{
    public delegate void ContainingEventHandler<T>(object sender, ContainingEventArgs<T> e);
}
