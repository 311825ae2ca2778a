// Part of the stand-in sync service (see Program.cs): the sync run, one step a configured table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Sync.Offline.Service
{
    public class OfflineSyncProcess : MarshalByRefObject, IOfflineSyncProcess
    {
        private static readonly TimeSpan StepTime = TimeSpan.FromSeconds(1);

        private readonly string _folder;
        private readonly IDictionary<string, string> _accounts;
        private readonly object _lock = new object();
        private readonly OfflineSyncProgress _progress = new OfflineSyncProgress { Message = new List<string>() };
        private readonly ManualResetEvent _stop = new ManualResetEvent(false);

        public OfflineSyncProcess(string folder, IDictionary<string, string> accounts)
        {
            _folder = folder;
            _accounts = accounts;
        }

        public override object InitializeLifetimeService() => null;

        /// <summary>The state of the run, with the messages written since the last read.</summary>
        public OfflineSyncProgress SyncProgress
        {
            get
            {
                lock (_lock)
                {
                    var progress = new OfflineSyncProgress
                    {
                        Status = _progress.Status, Done = _progress.Done, Total = _progress.Total, Current = _progress.Current,
                        StartTime = _progress.StartTime, EndTime = _progress.EndTime, Message = _progress.Message
                    };
                    _progress.Message = new List<string>();
                    return progress;
                }
            }
        }

        public void StartSync()
        {
            List<string> tables;
            lock (_lock)
            {
                if (_progress.Status != SyncProcessStatus.Idle)
                    return;
                try
                {
                    var config = XmlDataClass.FromXmlFile<OfflineSyncConfig>(Path.Combine(_folder, "OfflineSync.xml"));
                    tables = config.EntityTables.Concat(config.RelationTables).ToList();
                }
                catch (Exception ex)
                {
                    Write(ex.Message);
                    return;
                }
                _stop.Reset();
                _progress.Status = SyncProcessStatus.Running;
                _progress.Done = false;
                _progress.Total = tables.Count;
                _progress.Current = 0;
                _progress.StartTime = DateTime.UtcNow;
                Write($"开始同步 {tables.Count} 个数据表");
            }
            new Thread(() => Run(tables)) { IsBackground = true, Name = "Offline sync run" }.Start();
        }

        public void StopSync() => _stop.Set();

        public bool VerifyUser(string username, string password, bool isSyncAllUsers) =>
            username != null && _accounts.TryGetValue(username, out var expected) && expected == password;

        private void Run(List<string> tables)
        {
            var stopped = false;
            foreach (var table in tables)
            {
                if (stopped = _stop.WaitOne(StepTime))
                    break;
                lock (_lock)
                {
                    _progress.Current++;
                    Write($"同步数据表 {table} 完成 ({_progress.Current}/{_progress.Total})");
                }
            }
            lock (_lock)
            {
                _progress.EndTime = DateTime.UtcNow;
                _progress.Done = !stopped;
                _progress.Status = SyncProcessStatus.Idle;
                Write(stopped ? "同步已停止" : "同步完成");
            }
        }

        /// <summary>Queues a message for the tool and appends it to the day's log file (called under the lock).</summary>
        private void Write(string message)
        {
            _progress.Message.Add(message);
            var folder = Path.GetFullPath(Path.Combine(_folder, "Sync\\Server", "log"));
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, $"OfflineSync_{DateTime.Now:yyyyMMdd}.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}{Environment.NewLine}");
            Console.WriteLine(message);
        }
    }
}
