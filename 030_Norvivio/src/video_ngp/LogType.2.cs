/*
 * Defines three log severity levels, from Info at 0 to Error at 2.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;

namespace video_ngp {
    public enum LogType {
        Info    = 0,
        Warning = 1,
        Error   = 2,
    }
}
