/*
 * Shows one of three views (settings, status or log) in the content panel, picked by three check
 * buttons that behave like a radio group. The constructor builds the designer layout, creates the
 * three views once and disables the settings and status buttons. On load the form starts the sync
 * proxy and selects the log view; the proxy's completion event later enables the other two
 * buttons. Each switch goes through a Show method, which sets all three Checked values itself
 * while m_ifChecking makes the CheckedChanged handlers ignore those changes.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace PELDEBEX.ServerCluster.Sync.Offline
{
    /// <summary>
    /// Main form.
    /// </summary>
    public partial class FrmMain : XtraForm
    {
        #region Inner Components
        private DevExpress.XtraEditors.PanelControl m_pnlHeader;
        private DevExpress.XtraEditors.PanelControl m_pnlContent;
        private DevExpress.XtraEditors.LabelControl m_lblTitle;
        private DevExpress.XtraEditors.LabelControl m_lblDescription;
        private DevExpress.XtraEditors.PanelControl m_pnlMenu;
        private DevExpress.XtraEditors.CheckButton m_chkStatus;
        private DevExpress.XtraEditors.CheckButton m_chkConfig;
        private DevExpress.XtraEditors.SimpleButton m_cmdExit;
        private DevExpress.XtraEditors.SplitterControl m_splitterControl;
        private CtrlConfig m_ctrlConfig;
        private CtrlStatus m_ctrlStatus;
        /// <summary>
        /// True while code sets Checked values itself, so the CheckedChanged handlers return at
        /// once instead of reacting to those changes.
        /// </summary>
        private bool m_ifChecking = false;
        private DevExpress.XtraEditors.CheckButton m_chkLog;
        private CtrlLog m_ctrlLog;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            InitControls();

            InitEvents();
        }
        #endregion

        #region Inner Methods
        /// <summary>
        /// Initialize all controls.
        /// </summary>
        private void InitControls()
        {
            this.m_ctrlConfig = new CtrlConfig();
            this.m_ctrlConfig.Dock = DockStyle.Fill;

            this.m_ctrlStatus = new CtrlStatus();
            this.m_ctrlStatus.Dock = DockStyle.Fill;

            this.m_ctrlLog = new CtrlLog();
            this.m_ctrlLog.Dock = DockStyle.Fill;

            // These two stay disabled until Instance_InitCompleted enables them; the log button is
            // usable from the start.
            this.m_chkConfig.Enabled = false;
            this.m_chkStatus.Enabled = false;
        }

        /// <summary>
        /// Initialize events.
        /// </summary>
        private void InitEvents()
        {
            // Handlers are attached only after InitControls, so the Enabled changes made there
            // fire no events.
            this.Load += new EventHandler(FrmMain_Load);
            this.m_chkConfig.CheckedChanged += new EventHandler(m_chkConfig_CheckedChanged);
            this.m_chkStatus.CheckedChanged += new EventHandler(m_chkStatus_CheckedChanged);
            this.m_chkLog.CheckedChanged += new EventHandler(m_chkLog_CheckedChanged);
            this.m_cmdExit.Click += new EventHandler(m_cmdExit_Click);
        }

        /// <summary>
        /// Form load handler.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Starts the sync proxy; its InitCompleted event is what unlocks the settings and
            // status buttons.
            SyncProxy.Instance.Init();
            SyncProxy.Instance.InitCompleted += new EventHandler(Instance_InitCompleted);

            // This fires m_chkLog_CheckedChanged, which calls ShowLog, so the log view is the
            // first content shown.
            this.m_chkLog.Checked = true;

            m_pnlContent.Focus();
        }

        /// <summary>
        /// Sync proxy init completed handler.
        /// </summary>
        private void Instance_InitCompleted(object sender, EventArgs e)
        {
            // BeginInvoke queues the update on the form's thread, because WinForms controls must
            // be changed on the thread that created them.
            this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.m_chkConfig.Enabled = true;
                    this.m_chkStatus.Enabled = true;
                }));
        }

        /// <summary>
        /// Status selected changed handler.
        /// </summary>
        private void m_chkStatus_CheckedChanged(object sender, EventArgs e)
        {
            // Clicking the button that is already checked unchecks it; the else branch sets it
            // back to true under the guard, so one view always stays selected.
            if (m_ifChecking) return;

            if (this.m_chkStatus.Checked)
                this.ShowStatus();
            else
            {
                m_ifChecking = true;
                this.m_chkStatus.Checked = true;
                m_ifChecking = false;
            }
        }

        /// <summary>
        /// Config selected changed handler.
        /// </summary>
        private void m_chkConfig_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ifChecking) return;

            if (this.m_chkConfig.Checked)
                this.ShowConfig();
            else
            {
                m_ifChecking = true;
                this.m_chkConfig.Checked = true;
                m_ifChecking = false;
            }
        }

        /// <summary>
        /// Log selected changed handler.
        /// </summary>
        private void m_chkLog_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ifChecking) return;

            if (this.m_chkLog.Checked)
                this.ShowLog();
            else
            {
                m_ifChecking = true;
                this.m_chkLog.Checked = true;
                m_ifChecking = false;
            }
        }

        /// <summary>
        /// Show config tab.
        /// </summary>
        private void ShowConfig()
        {
            // The guard is set before the Checked changes so that unchecking the other two buttons
            // does not run their handlers and re-check them.
            m_ifChecking = true;
            this.SuspendLayout();

            try
            {
                // The view controls are held in fields, so clearing the panel only detaches the
                // current one and the same instance is added back on the next switch.
                this.m_pnlContent.Controls.Clear();
                this.m_pnlContent.Controls.Add(this.m_ctrlConfig);
                this.m_chkStatus.Checked = false;
                this.m_chkConfig.Checked = true;
                this.m_chkLog.Checked = false;
            }
            finally
            {
                // Runs even if the swap throws, so layout is resumed and the guard cannot stay
                // stuck at true and block every later click.
                this.ResumeLayout();
                m_ifChecking = false;
            }

        }

        /// <summary>
        /// Show status tab.
        /// </summary>
        private void ShowStatus()
        {
            // Same steps as ShowConfig, with the status view added and only the status button left
            // checked.
            m_ifChecking = true;
            this.SuspendLayout();

            try
            {
                this.m_pnlContent.Controls.Clear();
                this.m_pnlContent.Controls.Add(this.m_ctrlStatus);
                this.m_chkStatus.Checked = true;
                this.m_chkConfig.Checked = false;
                this.m_chkLog.Checked = false;
            }
            finally
            {
                this.ResumeLayout();
                m_ifChecking = false;
            }
        }

        /// <summary>
        /// Show log tab.
        /// </summary>
        private void ShowLog()
        {
            // Same steps as ShowConfig, with the log view added and only the log button left
            // checked.
            m_ifChecking = true;
            this.SuspendLayout();

            try
            {
                this.m_pnlContent.Controls.Clear();
                this.m_pnlContent.Controls.Add(this.m_ctrlLog);
                this.m_chkStatus.Checked = false;
                this.m_chkConfig.Checked = false;
                this.m_chkLog.Checked = true;
            }
            finally
            {
                this.ResumeLayout();
                m_ifChecking = false;
            }
        }


        /// <summary>
        /// Exit button click handler.
        /// </summary>
        private void m_cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
