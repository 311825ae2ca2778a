using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.ViewModel;
using DevExpress.XtraEditors;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.Utils.Win32;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    public class CtrlLog : XtraUserControl
    {
        /// <summary>
        /// Absolute folder of the sync service's .log files, resolved once in the constructor and
        /// reused by every refresh.
        /// </summary>
        readonly string logPath;

        public CtrlLog()
        {
            var servicePath = new WindowsInstaller().GetWindowsServicePath("离线服-数据同步服务");
            // Appends the Sync\Server\log subfolder to the named Windows service's install path;
            // GetFullPath turns the result into an absolute path.
            logPath = Path.GetFullPath(Path.Combine(servicePath, "Sync\\Server", "log"));

            // Creates the folder if needed, so it exists before the file view is first pointed at
            // it.
            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }

            InitializeComponent();
            CtrlLog_Init();
        }

        void CtrlLog_Init()
        {
            Load += CtrlLog_Load;
        }

        void CtrlLog_Load(object sender, EventArgs e)
        {
            // File-only listing and the *.log filter are set before the first RefreshData, so the
            // first listing already uses them.
            fileView.ItemsType = DataSourceItemsType.Files;
            fileView.FilterString = "*.log";

            RefreshData();
        }

        /// <summary>
        /// Public so the host can re-list the folder on demand; it only re-points the view at the
        /// fixed logPath.
        /// </summary>
        public void RefreshData()
        {
            fileView.SetCurrentPath(logPath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            fileView = new CtrlFileView();
            SuspendLayout();
            // 
            // fileView
            // 
            fileView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fileView.Location = new Point(56, 54);
            fileView.Name = "fileView";
            fileView.Size = new Size(528, 378);
            fileView.TabIndex = 0;
            // 
            // CtrlLog
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(fileView);
            Name = "CtrlLog";
            Size = new Size(641, 488);
            ResumeLayout(false);
        }

        private IContainer components;
        private CtrlFileView fileView;
    }
}
