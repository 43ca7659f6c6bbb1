/*
 * A single shared instance that watches for processes named video.run and mirrors their presence
 * in its connection status. FindProcess looks up matching processes. For each one found, it raises
 * OnStartProcess, hooks the process's Exited event and marks itself Connected. When none is found,
 * it retries every second. When a watched process exits, it raises OnFinishProcess, marks itself
 * Disconnected and searches again.
 */
using System;
using System.Threading.Tasks;
using System.Diagnostics;
using IntegrationHTTPClient.Connections;

namespace IntegrationHTTPClient.Services
{
  public class VideoRunObserver : BasicConnection
  {
    public static readonly VideoRunObserver Service = new VideoRunObserver();

    private VideoRunObserver() : base(ConnectionStatus.Disconnected)
    {

    }

    public event EventHandler OnStartProcess;
    public event EventHandler OnFinishProcess;

    private const string ProcessName = "video.run";

    private bool _IsConnected = false;
    public bool IsConnected
    {
      get
      {
        lock (this)
          return _IsConnected;
      }
      set
      {
        lock (this)
        {
          _IsConnected = value;
        }
        // The base Status setter raises events only on change, so marking Connected for several
        // processes raises OnConnected once.
        Status = value ? ConnectionStatus.Connected : ConnectionStatus.Disconnected;
      }
    }


    private static bool IsNullOrEmpty(Array array)
    {
      if (array == null)
        return true;
      return array.Length == 0;
    }

    private static bool CheckProcesses(Array array)
    {
      if (IsNullOrEmpty(array))
        return false;
      return array.Length > 0;
    }

    private void DoFindProcesses()
    {
      var isExistProcess = false;
      var ps = Process.GetProcessesByName(ProcessName);
      if (CheckProcesses(ps))
      {
        try
        {
          // Each process found is hooked, so two running processes fire OnStartProcess twice and
          // each exit starts its own new search. An exception stops the loop, and isExistProcess
          // then tells whether any earlier process was hooked.
          foreach (var process in ps)
          {
            DoProcess(process);
            isExistProcess = true;
          }
        }
        catch
        { }
      }

      if (!isExistProcess)
      {
        WaitAndRepeatFindProcess();
      }
    }

    private void WaitAndRepeatFindProcess()
    {
      // The retry runs as a continuation after a one-second delay, so polling goes on without
      // blocking the caller.
      Task.Delay(1000).ContinueWith(
        t =>
        {
          DoFindProcesses();
        });
    }

    private void DoProcess(Process process)
    {
      if (OnStartProcess != null)
      {
        OnStartProcess(this, new EventArgs());
      }

      process.EnableRaisingEvents = true;
      process.Exited += Exited;
      IsConnected = true;
    }

    private void Exited(object obj, EventArgs e)
    {
      if (OnFinishProcess != null)
      {
        OnFinishProcess(this, e);
      }

      IsConnected = false;
      // Searching again right after an exit re-hooks any other matching process still running or
      // starts the one-second polling.
      DoFindProcesses();
    }

    public void FindProcess()
    {
      DoFindProcesses();
    }
  }
}
