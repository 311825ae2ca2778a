/*
 * Callback signatures for passing message batches and sync progress updates.
 */
#region Using Directives


#endregion

namespace PELDEBEX.ServerCluster.Sync.Offline
{
	public delegate void NewMessagesDelegate(string[] messages);

	public delegate void NewProgressDelegate(OfflineSyncProgress progress);
}
