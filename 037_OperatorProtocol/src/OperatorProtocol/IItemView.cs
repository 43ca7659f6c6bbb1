/*
 * Declares one method that turns a view's simple mode on or off.
 */
namespace OperatorProtocol
{
    internal interface IItemView
    {
        void SetSimpleView(bool isSimple);
    }
}
