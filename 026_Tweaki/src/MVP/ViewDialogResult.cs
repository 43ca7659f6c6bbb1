/*
 * Answer to a dialog question; Unknown is the first member and so the default value.
 */
namespace Tweaki.MVP
{
    public enum ViewDialogResult
    {
        Unknown, Yes, No, Cancel
    }
}
