/*
 * Contract for a monitor window shown over an IView owner that also reports log lines.
 */
using System;
using EventViewerNet.Client;
using EventViewerNet.Common;
namespace EventViewerNet.Monitor
{
    public interface IMonitor : ILogSource
    {
        void Show(IView owner);

        void Hide();

        void Close();

        IntPtr Handle
        {
            get;
        }
    }
}
