/*
 * Declares TextChangedCall, a delegate type that receives one string and returns nothing.
 */
using System.Windows.Forms;

namespace LivePlayer.CustomControls
{
    public delegate void TextChangedCall(string text);
}
