using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    public enum SyncProcessStatus
    {
        Idle,
        Running
    }

    /// <summary>
    /// The state of the service's sync run, with the messages written since the last read.
    /// </summary>
    [Serializable]
    public class OfflineSyncProgress
    {
        public SyncProcessStatus Status { get; set; }

        public bool Done { get; set; }

        public int Total { get; set; }

        public int Current { get; set; }

        /// <summary>UTC.</summary>
        public DateTime StartTime { get; set; }

        /// <summary>UTC.</summary>
        public DateTime EndTime { get; set; }

        public List<string> Message { get; set; }
    }
}
