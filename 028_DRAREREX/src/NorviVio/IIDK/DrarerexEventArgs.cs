using System;
using System.Drawing;

namespace NorviVio.IIDK
{
    /// <summary>A text message from the core, as it came.</summary>
    public class DrarerexMessageEventArgs : EventArgs
    {
        public DrarerexMessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    /// <summary>A video frame from the core (sent only while ReceiveBitmap is set).</summary>
    public class DrarerexVideoFrameEventArgs : EventArgs
    {
        public DrarerexVideoFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; private set; }
    }

    /// <summary>A program's form did not override CoreObjectPort.</summary>
    public class CorePortNotSuppliedException : NotImplementedException
    {
    }

    /// <summary>A program's form did not override CreateClient.</summary>
    public class ClientCreationNotImplementedException : NotImplementedException
    {
    }

    /// <summary>A program's form did not override SetupClient.</summary>
    public class ClientSetupNotImplementedException : NotImplementedException
    {
    }
}
