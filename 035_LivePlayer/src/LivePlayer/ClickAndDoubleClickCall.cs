/*
 * Declares ClickCall, a delegate type that takes no arguments and returns nothing.
 */
namespace LivePlayer
{
    public delegate void ClickCall();
}
