// Stand-in for the Windows service 离线服-数据同步服务, the offline data sync service that syncs product data
// from a destination server: a console program that records its folder as the service's install folder,
// then serves the tool proxy and the schedule DAO over .NET Remoting on TCP 60002. See README, "Stand-ins".
// Usage: OfflineSyncService.exe name:password [name:password ...]   (the accounts VerifyUser accepts)
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using Microsoft.Win32;

namespace PELDEBEX.ServerCluster.Sync.Offline.Service
{
    public static class Program
    {
        private const string ServiceName = "离线服-数据同步服务";
        private const int Port = 60002;

        public static void Main(string[] args)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\" + ServiceName))
                key.SetValue("ImagePath", "\"" + Assembly.GetEntryAssembly().Location + "\"");

            var accounts = args.Select(arg => arg.Split(new[] { ':' }, 2)).ToDictionary(account => account[0], account => account.Length > 1 ? account[1] : "");
            var formatter = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            ChannelServices.RegisterChannel(new TcpServerChannel(new Hashtable { ["name"] = "offlinesync", ["port"] = Port }, formatter), false);

            var folder = AppDomain.CurrentDomain.BaseDirectory;
            RemotingServices.Marshal(new OfflineSyncProcess(folder, accounts), "offlinesync/tcp/toolproxy");
            RemotingServices.Marshal(new OfflineSyncScheduleDao(), "Offline.Sync.OfflineSyncScheduleDao");

            Console.WriteLine($"{ServiceName} (stand-in) in {folder}, listening on tcp://localhost:{Port}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
