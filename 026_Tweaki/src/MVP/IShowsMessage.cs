/*
 * Lets a view show a plain text message to the user.
 */
namespace Tweaki.MVP
{
    public interface IShowsMessage
    {
        void ShowMessage(string message);
    }
}
