/*
 * Plain data holder for one replication job: station, start time, optional stop time, disk
 * identifier, credentials, job id, camera and a list of times.
 */
using System;

namespace replication.interfaces
{
    public class JobEntity
    {
        public string StationName { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime? StopTime { get; set; }
        public string HddId { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string JobId { get; set; }
        public string Camera { get; set; }
        public DateTime[] Times { get; set; }
    }
}
