/*
 * Declares two callback signatures: one receives an array of message strings, the other an
 * OfflineSyncProgress value.
 */
namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    public delegate void NewMessagesDelegate(string[] messages);

    public delegate void NewProgressDelegate(OfflineSyncProgress progress);
}
