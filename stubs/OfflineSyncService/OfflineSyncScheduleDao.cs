// Part of the stand-in sync service (see Program.cs): the schedule tasks, kept in memory while it runs.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.Library.Schedule;

namespace PELDEBEX.ServerCluster.Sync.Offline.Service
{
    public class OfflineSyncScheduleDao : MarshalByRefObject, IOfflineSyncScheduleDao
    {
        private readonly Dictionary<Guid, IScheduleTask<OfflineSyncConfiguration>> _tasks = new Dictionary<Guid, IScheduleTask<OfflineSyncConfiguration>>();

        public override object InitializeLifetimeService() => null;

        public IList<IScheduleTask<OfflineSyncConfiguration>> LoadAll()
        {
            lock (_tasks)
                return _tasks.Values.ToList();
        }

        public Guid Add(IScheduleTask<OfflineSyncConfiguration> task)
        {
            lock (_tasks)
            {
                task.Id = Guid.NewGuid();
                _tasks.Add(task.Id, task);
                return task.Id;
            }
        }

        public void Update(IScheduleTask<OfflineSyncConfiguration> task)
        {
            lock (_tasks)
                _tasks[task.Id] = task;
        }

        public void Delete(Guid id)
        {
            lock (_tasks)
                _tasks.Remove(id);
        }
    }
}
