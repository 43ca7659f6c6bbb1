/*
 * Runs codereader.exe with "codes.txt /all" and waits up to five minutes for it to finish, then
 * parses codes.txt into grabber and channel rows and deletes the file. Parsing skips everything up
 * to the line "scan video inputs". After that, each non-empty line that is not a "mux N: state"
 * line starts a new grabber. Each mux line adds a channel to the current grabber, with yes or no
 * mapped to the attach or detach message and anything else to unknown. clearResults restarts
 * grabber IDs at 0, and the presenter reads grabber 0 after a test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using DRAREREX.Misc;
using Tweaki.Helpers;
using Tweaki.MVP;

namespace Tweaki.VideoGrabber
{
    public class VideoGrabberPageModel : IVideoGrabberPageModel
    {
        #region IPageModel

        public bool IsDirty { get; private set; }

        public void Save()
        {
            IsDirty = false;
        }

        public void Load()
        {
            IsDirty = false;
        }

        #endregion

        #region Props

        public GrabberTestDataSet GrabberTestResult
        {
            get { return _grabberTestResult; }
        }

        #endregion

        #region Secondary functions

        private void clearResults()
        {
            GrabberTestResult.Clear();
            var ch = GrabberTestResult.Grabbers.GrabberIDColumn;
            // Changing the step and seed to -1 and back makes the DataColumn restart its counter,
            // so the first grabber of a new run gets ID 0 instead of continuing from the last run.
            ch.AutoIncrementStep = -1;
            ch.AutoIncrementSeed = -1;
            ch.AutoIncrementStep = 1;
            ch.AutoIncrementSeed = 0;
        }

        public void GrabberTest()
        {
            clearResults();

            string codeFile = "codes.txt";

            // Both names are relative, so codereader.exe and codes.txt are resolved against the
            // current working directory.
            Process process = new Process
                {
                    StartInfo =
                        {
                            FileName = "codereader.exe",
                            Arguments = "codes.txt /all"
                        }
                };
            
            process.Start();
            // Five minutes is 300000 ms. On timeout nothing is parsed and the tables stay empty,
            // so the presenter reports NoGrabbers.
            if (process.WaitForExit((int)TimeSpan.FromMinutes(5).TotalMilliseconds))
            {
                parseFile(codeFile);
            }
            else
            {
                Program.Log.Error("Waiting for codereader.exe failed");
            }

            // The file is deleted whether or not it was parsed.
            if (File.Exists(codeFile))
            {
                File.Delete(codeFile);
            }
        }

        private void parseFile(string file)
        {
            using (StreamReader reader = File.OpenText(file))
            {
                string str = null;
                // Reads up to and including the exact header line. If the header never appears,
                // the reader ends at end of stream and no rows are added.
                while (!reader.EndOfStream && str != TEXT_SCAN_VIDEO_INPUTS)
                {
                    str = reader.ReadLine();
                }

                GrabberTestDataSet.GrabbersRow currentGrabber = null;

                while (!reader.EndOfStream)
                {
                    str = reader.ReadLine();
                    if (string.IsNullOrEmpty(str))
                    {
                        continue;
                    }

                    // For "mux 3: yes" the regex gives ID "3" and state "yes". Any other non-empty
                    // line, such as a device name, becomes a new grabber row named by that line.
                    Match match = RegexChannel.Match(str);

                    if (!match.Success)
                    {
                        currentGrabber = GrabberTestResult.Grabbers.AddGrabbersRow(str);
                        continue;
                    }

                    // Channel lines that come before any grabber line are skipped.
                    if (currentGrabber == null)
                    {
                        continue;
                    }
                    
                    var dict = new Dictionary<string, string>
                        {
                            { "yes", ResourceConstants.MSG_GRABBER_ATTACH },
                            { "no", ResourceConstants.MSG_GRABBER_DETACH },
                        };

                    string groupState = match.Groups[GROUP_CHANNEL_STATE].Value;
                    string channelState;
                    // The state is trimmed and lowered before lookup, so " Yes " maps to the
                    // attach message.
                    if (!dict.TryGetValue(groupState.Trim().ToLower(), out channelState))
                    {
                        channelState = ResourceConstants.MSG_UNKNOWN;
                    }

                    GrabberTestResult.Channels.AddChannelsRow(
                        currentGrabber,
                        uint.Parse(match.Groups[GROUP_CHANNEL_ID].Value),
                        channelState);
                }
            }
        }

        #endregion

        #region Fields

        const string TEXT_SCAN_VIDEO_INPUTS = "scan video inputs";

        const string REGEX_CHANNEL = @"^mux (?<GROUP_ID>\d+): (?<GROUP_STATE>.*)$";

        const string GROUP_CHANNEL_ID = "GROUP_ID";
        const string GROUP_CHANNEL_STATE = "GROUP_STATE";
        private static readonly Regex RegexChannel = new Regex(REGEX_CHANNEL);

        private readonly GrabberTestDataSet _grabberTestResult = new GrabberTestDataSet();

        #endregion
    }
}
