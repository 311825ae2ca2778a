// Stand-in for PELDEBEX.ServerCluster.Channel.Encrypted: its encrypted server end belongs to the sync
// service, itself a stand-in here, so the client channel is plain .NET Remoting TCP.
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace PELDEBEX.ServerCluster.Channel.Encrypted
{
    public static class EncryptedClientChannel
    {
        public static void RegisterEncryptedTcpChannel(string name, int connectionTimeout, int timeout)
        {
            var properties = new Hashtable
            {
                ["name"] = name,
                ["connectionTimeout"] = connectionTimeout,
                ["timeout"] = timeout
            };
            ChannelServices.RegisterChannel(new TcpClientChannel(properties, new BinaryClientFormatterSinkProvider()), false);
        }
    }
}
