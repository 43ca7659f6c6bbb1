/*
 * Locates the video archive, lists the available times, and maps a time and camera to the files to
 * copy.
 */
using System;

namespace replication.interfaces
{
    public interface IIntellectVideoFinder
    {
        int FindIntellectVideoArch();
        VideoPart FindArchParts(DateTime time, string camera);
        DateTime[] GiveAllTimes(DateTime startTime, DateTime stopTime);
        DateTime[] GiveAllTimes();
        string GetCamExtById(string camera);
    }
}
