using System;

namespace monitor_an
{
    static class Program
    {
        /// <summary>
        /// monitor_an.exe [clientId]: connects to the core and logs what passes to the console. A "reload" line on standard
        /// input replays the recorded commands; "exit" or the end of input stops the monitors and quits.
        /// </summary>
        static void Main(string[] args)
        {
            using (var logic = new Logic())
            {
                logic.OnMessageFromIntellect += (s, e) => Console.WriteLine("[intellect] " + e.Data);
                logic.OnMessageToMonitor += (s, e) => Console.WriteLine("[monitor] " + e.Data);
                logic.OnErrorToMonitor += (s, e) => Console.WriteLine("[error] " + e.Data);
                logic.Initialize();

                string line;
                while ((line = Console.ReadLine()) != null && line != "exit")
                {
                    if (line == "reload")
                    {
                        logic.Reload();
                    }
                }
            }
        }
    }
}
