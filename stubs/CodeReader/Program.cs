// Stand-in for codereader.exe, the tool that scans the video-capture boards of the machine.
// Called as "codereader.exe OUTFILE /all", it writes its report to OUTFILE: a header, the line
// "scan video inputs", then per board its name and one "mux N: yes|no" line per input.
// This machine has no boards, so the boards come from the file named by the environment variable
// CODEREADER_BOARDS (one board a line: "Name|yes,no,..." = the signal state of inputs 0, 1, ...).
// Without it the report lists no boards.
using System;
using System.IO;
using System.Text;

namespace CodeReader
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: codereader OUTFILE [/all]");
                return 1;
            }

            var report = new StringBuilder();
            report.AppendLine("codereader: video input report");
            report.AppendLine("scan video inputs");

            string boardsFile = Environment.GetEnvironmentVariable("CODEREADER_BOARDS");
            if (!string.IsNullOrEmpty(boardsFile) && File.Exists(boardsFile))
            {
                foreach (string line in File.ReadAllLines(boardsFile))
                {
                    if (string.IsNullOrWhiteSpace(line))
                        continue;
                    string[] parts = line.Split('|');
                    report.AppendLine(parts[0].Trim());
                    string[] inputs = parts.Length > 1 ? parts[1].Split(',') : new string[0];
                    for (int i = 0; i < inputs.Length; i++)
                        report.AppendLine(string.Format("mux {0}: {1}", i, inputs[i].Trim()));
                    report.AppendLine();
                }
            }

            File.WriteAllText(args[0], report.ToString());
            return 0;
        }
    }
}
