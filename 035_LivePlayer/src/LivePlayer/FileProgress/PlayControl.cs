/*
 * Declares SendEventCall, which takes one Msg, and noFilesToPlayCall, which takes no arguments.
 */
using System.Windows.Forms;
using LivePlayer.Properties;
using DRAREREX.Misc;
using Win32Api;

namespace LivePlayer.FileProgress
{
    public delegate void SendEventCall(Msg msg);
    public delegate void noFilesToPlayCall();
}
