/*
 * Acts as the process-wide singleton that connects a local tool to an offline sync service over
 * .NET Remoting. Init starts a background thread that registers two encrypted TCP channels and
 * loads the sync config file from the installed service's folder, falling back to an embedded
 * default. That thread then obtains the remote IOfflineSyncProcess and starts a second thread that
 * polls its progress every two seconds. Status text is logged and raised through NewMessages,
 * progress through NewProgress, and InitCompleted fires when the init thread finishes, even if a
 * step threw. StartSync, StopSync and SaveConfig rely on the state that init has set up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using PELDEBEX.Library.CommonLibrary;
using PELDEBEX.Library.XML;
using PELDEBEX.ServerCluster.Channel.Encrypted;
using PELDEBEX.ServerCluster.Client;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Sync;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
  public class SyncProxy
  {
    private static readonly log4net.ILog m_logger;
    private NewMessagesDelegate _newMessages;
    private NewProgressDelegate _newProgressDelegate;
    private string m_syncConfigFile;
    /// <summary>
    /// Remains null until _Init gets as far as the remote lookup, so StartSync and StopSync do
    /// nothing before then.
    /// </summary>
    private IOfflineSyncProcess m_syncProcess;
    private EventHandler _initCompleted;
    /// <summary>
    /// Both threads are background threads, so neither keeps the process alive on exit.
    /// </summary>
    private Thread m_threadInit;
    private Thread m_progressWatchThread;
    private static SyncProxy _instance;
    private OfflineSyncConfig _syncConfig;

    public static SyncProxy Instance
    {
      get
      {
        return SyncProxy._instance;
      }
      private set
      {
        SyncProxy._instance = value;
      }
    }

    /// <summary>
    /// Each accessor reads the current delegate, builds the combined or reduced one, and swaps it
    /// in only if the field is unchanged; otherwise it retries with the value another thread
    /// stored, so concurrent subscriptions are not lost.
    /// </summary>
    public event NewMessagesDelegate NewMessages
    {
      add
      {
        NewMessagesDelegate messagesDelegate = this._newMessages;
        NewMessagesDelegate comparand;
        do
        {
          comparand = messagesDelegate;
          NewMessagesDelegate messagesDelegate2 = (NewMessagesDelegate) Delegate.Combine(comparand, value);
          messagesDelegate = Interlocked.CompareExchange<NewMessagesDelegate>(ref this._newMessages, messagesDelegate2, comparand);
        }
        while (messagesDelegate != comparand);
      }
      remove
      {
        NewMessagesDelegate messagesDelegate = this._newMessages;
        NewMessagesDelegate comparand;
        do
        {
          comparand = messagesDelegate;
          NewMessagesDelegate messagesDelegate2 = (NewMessagesDelegate) Delegate.Remove(comparand, value);
          messagesDelegate = Interlocked.CompareExchange<NewMessagesDelegate>(ref this._newMessages, messagesDelegate2, comparand);
        }
        while (messagesDelegate != comparand);
      }
    }

    /// <summary>
    /// Every message is logged at Info level before handlers run; handlers run on the calling
    /// thread, which for init messages is the background init thread.
    /// </summary>
    private void OnNewMessages(params string[] messages)
    {
      foreach (string message in messages)
        SyncProxy.m_logger.Info(message);
      if (this._newMessages == null)
        return;
      this._newMessages(messages);
    }

    public event NewProgressDelegate NewProgress
    {
      add
      {
        NewProgressDelegate progressDelegate = this._newProgressDelegate;
        NewProgressDelegate comparand;
        do
        {
          comparand = progressDelegate;
          NewProgressDelegate progressDelegate2 = (NewProgressDelegate) Delegate.Combine(comparand, value);
          progressDelegate = Interlocked.CompareExchange<NewProgressDelegate>(ref this._newProgressDelegate, progressDelegate2, comparand);
        }
        while (progressDelegate != comparand);
      }
      remove
      {
        NewProgressDelegate progressDelegate = this._newProgressDelegate;
        NewProgressDelegate comparand;
        do
        {
          comparand = progressDelegate;
          NewProgressDelegate progressDelegate2 = (NewProgressDelegate) Delegate.Remove(comparand, value);
          progressDelegate = Interlocked.CompareExchange<NewProgressDelegate>(ref this._newProgressDelegate, progressDelegate2, comparand);
        }
        while (progressDelegate != comparand);
      }
    }

    private void OnNewProgress(OfflineSyncProgress progress)
    {
      if (this._newProgressDelegate == null)
        return;
      this._newProgressDelegate(progress);
    }

    public OfflineSyncConfig SyncConfig
    {
      get
      {
        return this._syncConfig;
      }
      private set
      {
        this._syncConfig = value;
      }
    }

    public event EventHandler InitCompleted
    {
      add
      {
        EventHandler eventHandler = this._initCompleted;
        EventHandler comparand;
        do
        {
          comparand = eventHandler;
          EventHandler eventHandler2 = (EventHandler) Delegate.Combine(comparand, value);
          eventHandler = Interlocked.CompareExchange<EventHandler>(ref this._initCompleted, eventHandler2, comparand);
        }
        while (eventHandler != comparand);
      }
      remove
      {
        EventHandler eventHandler = this._initCompleted;
        EventHandler comparand;
        do
        {
          comparand = eventHandler;
          EventHandler eventHandler2 = (EventHandler) Delegate.Remove(comparand, value);
          eventHandler = Interlocked.CompareExchange<EventHandler>(ref this._initCompleted, eventHandler2, comparand);
        }
        while (eventHandler != comparand);
      }
    }

    /// <summary>
    /// The single instance is built during type initialization, so Instance is set before any
    /// caller can read it.
    /// </summary>
    static SyncProxy()
    {
      SyncProxy.m_logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
      SyncProxy.Instance = new SyncProxy();
    }

    /// <summary>
    /// Returns immediately; callers learn the outcome only through NewMessages and InitCompleted.
    /// </summary>
    public void Init()
    {
      this.m_threadInit = new Thread(new ThreadStart(this._Init));
      this.m_threadInit.Name = "Init";
      this.m_threadInit.IsBackground = true;
      this.m_threadInit.Start();
    }

    private void _Init()
    {
      try
      {
        EncryptedClientChannel.RegisterEncryptedTcpChannel("gconfig");
        EncryptedClientChannel.RegisterEncryptedTcpChannel("gsync");
        this.OnNewMessages("Offline Sync Server channel initialized.");
        string serverPath = new WindowsInstallerProxy().GetWindowsServicePath("InfoFlo Server");
        // The config lives beside the service executable, and SaveConfig later writes to this same
        // path.
        this.m_syncConfigFile = System.IO.Path.Combine(serverPath, "offline_sync.xml");
        // If the file exists but cannot be parsed, the error is reported and SyncConfig stays
        // null, so the default block below replaces that file.
        if (System.IO.File.Exists(this.m_syncConfigFile))
        {
          try
          {
            this.SyncConfig = XmlDataClass.FromXmlFile<OfflineSyncConfig>(this.m_syncConfigFile);
            this.OnNewMessages("Offline Sync config loaded.");
          }
          catch (Exception ex)
          {
            this.OnNewMessages(ex.Message);
          }
        }
        if (this.SyncConfig == null)
        {
          string configXmlData;
          // The defaults come from an embedded resource, decoded as UTF-8 after one Read sized to
          // the stream length.
          using (Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("PELDEBEX.ServerCluster.Sync.Offline.offline_sync.xml"))
          {
            byte[] buffer = new byte[manifestResourceStream.Length];
            manifestResourceStream.Read(buffer, 0, buffer.Length);
            configXmlData = Encoding.UTF8.GetString(buffer);
          }
          this.SyncConfig = XmlDataClass.FromXml<OfflineSyncConfig>(configXmlData);
          // The defaults are written back so that the next start finds a file to load.
          XmlDataClass.ToXmlFile((object) this.SyncConfig, this.m_syncConfigFile);
          this.OnNewMessages("Offline Sync config initialized.");
        }
        // Activator.GetObject only builds a remoting proxy and does not contact the service, so an
        // unreachable service shows up on the first real call, usually in the progress poll.
        this.m_syncProcess = (IOfflineSyncProcess) Activator.GetObject(typeof (IOfflineSyncProcess), "gconfig://localhost:8209/offlineSyncProcess.rem");
        this.OnNewMessages("Offline Sync Server proxy connected.");
        this.m_progressWatchThread = new Thread(new ThreadStart(this.StartProgressWatch));
        this.m_progressWatchThread.Name = "Progress Watch";
        this.m_progressWatchThread.IsBackground = true;
        this.m_progressWatchThread.Start();
      }
      catch (Exception ex)
      {
        this.OnNewMessages(ex.Message);
      }
      finally
      {
        // Raised from finally with this as sender and null event args, so listeners hear about
        // both success and failure; they must check the messages to tell which.
        if (this._initCompleted != null)
          this._initCompleted(this, null);
      }
    }

    /// <summary>
    /// Loops until the process ends; each pass makes one remote read of SyncProgress and hands it
    /// to NewProgress subscribers on this thread.
    /// </summary>
    private void StartProgressWatch()
    {
      while (true)
      {
        try
        {
          this.OnNewProgress(this.m_syncProcess.SyncProgress);
        }
        catch (Exception ex)
        {
          // A failed poll is only logged, not sent to NewMessages, so a down service does not
          // flood listeners every cycle.
          SyncProxy.m_logger.Error("Failed to fetch server sync status!", ex);
        }
        finally
        {
          // The sleep sits in finally so a failing call also waits, which keeps the loop at
          // roughly one call every 2000 ms.
          Thread.Sleep(2000);
        }
      }
    }

    /// <summary>
    /// Remote exceptions become NewMessages text instead of reaching the caller.
    /// </summary>
    public void StartSync()
    {
      try
      {
        if (this.m_syncProcess != null)
        {
          this.OnNewMessages("Offline Sync process starting...");
          this.m_syncProcess.StartSync();
        }
      }
      catch (Exception ex)
      {
        this.OnNewMessages(ex.Message);
      }
    }

    public void StopSync()
    {
      try
      {
        if (this.m_syncProcess != null)
        {
          this.OnNewMessages("Offline Sync process stopping...");
          this.m_syncProcess.StopSync();
        }
      }
      catch (Exception ex)
      {
        this.OnNewMessages(ex.Message);
      }
    }

    public Guid GetUserId(string ip, string port, string username, string password)
    {
      try
      {
        IUserDB userDb = (IUserDB) Activator.GetObject(typeof (IUserDB), string.Format("gsync://{0}:{1}/userDB.rem", ip, port));
        UserShort userShort = userDb.UserFromEmailAddressPassword(username, password);
        // Guid.Empty stands for no match here and for any failure below, so callers cannot tell
        // bad credentials from an unreachable server.
        if (userShort == null)
          return Guid.Empty;
        return userShort.Id;
      }
      catch (Exception ex)
      {
        SyncProxy.m_logger.Error("Failed to authenticate username and password!", ex);
        return Guid.Empty;
      }
    }

    /// <summary>
    /// Requires SyncConfig to be loaded; if init never loaded it, the first assignment throws, the
    /// error is logged and false is returned.
    /// </summary>
    public bool SaveConfig(string serverIp, int serverSyncPort, bool isSyncAllUsers, Guid userId, bool isEnabled)
    {
      try
      {
        this.SyncConfig.IsSyncAllUsers = isSyncAllUsers;
        this.SyncConfig.DestServerIP = serverIp;
        this.SyncConfig.DestServerTcpPort = serverSyncPort;
        this.SyncConfig.UserId = userId;
        this.SyncConfig.IsOfflineServer = isEnabled;
        // The in-memory config is changed before this write, so when the write fails it still
        // holds the new values while the file keeps the old ones.
        XmlDataClass.ToXmlFile((object) this.SyncConfig, this.m_syncConfigFile);
        return true;
      }
      catch (Exception ex)
      {
        SyncProxy.m_logger.Error("Failed to save sync config!", ex);
        return false;
      }
    }
  }
}
