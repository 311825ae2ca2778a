/*
 * Lists the offline sync log files in a file view: on load it looks up the install path of a named
 * Windows service, makes sure its Logs/OfflineSync subfolder exists, and points the view at that
 * folder.
 */
using System;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    public partial class CtrlLog : DevExpress.XtraEditors.XtraUserControl
    {
        public CtrlLog()
        {
            InitializeComponent();

            InitControls();
            InitEvents();
        }

        #region Initialize Controls

        private void InitControls()
        {
            Load += CtrlLog_Load;
        }

        #endregion

        #region Initialize Events

        private void InitEvents()
        {
        }

        private void CtrlLog_Load(object sender, EventArgs e)
        {
            Library.CommonLibrary.WindowsInstallerProxy windowsInstallerProxy = new Library.CommonLibrary.WindowsInstallerProxy();
            string serverPath = windowsInstallerProxy.GetWindowsServicePath("InfoFlo Server");
            // GetFullPath turns the combined service path into one absolute path before it is used
            // as the view's folder.
            string offlineSyncLogPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(serverPath, "Logs", "OfflineSync"));
            // Creating the folder when it is missing gives the view an existing folder to open,
            // even before any log has been written.
            if (!System.IO.Directory.Exists(offlineSyncLogPath))
                System.IO.Directory.CreateDirectory(offlineSyncLogPath);

            // Only files whose names match offline_sync_*.log are listed.
            m_fileView.FilePattern = "offline_sync_*.log";
            m_fileView.CurrentFolder = offlineSyncLogPath;
        }

        #endregion
    }
}
