using System;
using System.Collections.Generic;
using PELDEBEX.Library.Schedule;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    /// <summary>
    /// The offline sync service's schedule tasks.
    /// </summary>
    public interface IOfflineSyncScheduleDao
    {
        IList<IScheduleTask<OfflineSyncConfiguration>> LoadAll();

        Guid Add(IScheduleTask<OfflineSyncConfiguration> task);

        void Update(IScheduleTask<OfflineSyncConfiguration> task);

        void Delete(Guid id);
    }

    /// <summary>
    /// The data a schedule task carries to the sync run; the tool sets none.
    /// </summary>
    [Serializable]
    public class OfflineSyncConfiguration
    {
    }
}
