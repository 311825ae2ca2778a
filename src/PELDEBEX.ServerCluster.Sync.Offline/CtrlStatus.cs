/*
 * Starts, stops and displays an offline sync run through the shared SyncProxy instance. The Start
 * and Stop buttons call that instance, and its NewMessages and NewProgress events come back into
 * this control. Both handlers are attached on Load and detached in Dispose. An event raised on
 * another thread is marshalled to the UI thread with BeginInvoke before any control is touched.
 * Each progress update sets the buttons, progress bar and labels from the run status, and passes
 * any messages it carries into a rolling log that the Clear link empties.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    public partial class CtrlStatus : XtraUserControl
    {
        /// <summary>
        /// These are created on the first cross-thread event and then reused for every later
        /// BeginInvoke call.
        /// </summary>
        private NewMessagesDelegate m_appendMessages;
        private NewProgressDelegate m_appendProgress;

        /// <summary>
        /// Holds the log text; m_lines counts its lines, and the two are always reset together.
        /// </summary>
        private StringBuilder m_sbLog = new StringBuilder();
        /// <summary>
        /// When the count reaches this value the buffer is wiped instead of trimmed, so the 101st
        /// message appears alone in an empty log.
        /// </summary>
        private const int MaxLines = 100;

        private int m_lines = 0;
        private static readonly ILog m_logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public CtrlStatus()
        {
            InitializeComponent();

            InitControls();
            InitEvents();
        }

        #region Initialize Controls

        private void InitControls()
        {
            // Both buttons stay disabled until the first progress event reports a status.
            m_cmdStart.Enabled = m_cmdStop.Enabled = false;

            m_progressBarControl.Visible = false;
            m_lblProgress.Visible = false;
            m_lblSummary.Visible = false;
        }

        #endregion

        #region Initialize Events

        private void InitEvents()
        {
            Load += CtrlStatus_Load;

            m_cmdStart.Click += m_cmdStart_Click;
            m_cmdStop.Click += m_cmdStop_Click;
            m_cmdClear.Click += m_cmdClear_Click;
        }

        private void m_cmdClear_Click(object sender, EventArgs e)
        {
            m_txtLog.ResetText();
            m_sbLog.Clear();
            m_lines = 0;
        }

        private void CtrlStatus_Load(object sender, EventArgs e)
        {
            m_cmdStart.Focus();

            // These handlers are removed again in Dispose; if one stayed on the shared instance,
            // it would still call into this control after disposal.
            SyncProxy.Instance.NewMessages += Instance_NewMessages;
            SyncProxy.Instance.NewProgress += Instance_NewProgress;
        }

        #endregion

        #region Logging Messages

        private void Instance_NewMessages(string[] messages)
        {
            if (InvokeRequired)
            {
                if (m_appendMessages == null)
                    m_appendMessages = AppendMessages;

                // The cast makes the array a single argument; otherwise it would expand into the
                // params object[] and each string would become a separate argument.
                BeginInvoke(m_appendMessages, (object)messages);
            }
            else
                AppendMessages(messages);
        }

        private void AppendMessages(string[] messages)
        {
            foreach (var message in messages)
            {
                // The limit is checked before each line is appended, so the log holds at most
                // MaxLines lines.
                if (m_lines >= MaxLines)
                {
                    m_sbLog.Clear();
                    m_lines = 0;
                }

                DateTime now = DateTime.Now;
                m_sbLog.AppendLine(string.Format("{0} {1}: {2}", now.ToShortDateString(), now.ToLongTimeString(), message));
                m_lines++;
            }

            m_txtLog.Text = m_sbLog.ToString();

            // Moving the caret past the end and then scrolling keeps the newest line in view.
            m_txtLog.SelectionStart = m_txtLog.Text.Length + 1;
            m_txtLog.ScrollToCaret();
        }

        private void Instance_NewProgress(OfflineSyncProgress progress)
        {
            if (InvokeRequired)
            {
                if (m_appendProgress == null)
                    m_appendProgress = AppendProgress;

                BeginInvoke(m_appendProgress, progress);
            }
            else
                AppendProgress(progress);
        }

        private void AppendProgress(OfflineSyncProgress progress)
        {
            // Start is enabled only when the status is Stopped, and Stop in every other status.
            m_cmdStart.Enabled = progress.Status == SyncProcessStatus.Stopped;
            m_cmdStop.Enabled = progress.Status != SyncProcessStatus.Stopped;

            // The progress bar and label are shown only while a run is active and not yet done.
            m_progressBarControl.Visible = progress.Status != SyncProcessStatus.Stopped && !progress.Done;
            // A Total of 0 would give a maximum of 0, so it is raised to 1, the same as the
            // designer default.
            m_progressBarControl.Properties.Maximum = progress.Total == 0 ? 1 : progress.Total;
            m_progressBarControl.EditValue = progress.Current == 0 ? 0 : progress.Current;

            m_lblProgress.Visible = progress.Status != SyncProcessStatus.Stopped && !progress.Done;
            // Elapsed time is UtcNow minus StartTime, so StartTime is expected in UTC.
            m_lblProgress.Text = string.Format("Synchronized: {0} items (total: {1}) for {2}",
                progress.Current,
                progress.Total, Library.CommonLibrary.Format.formatDuration(DateTime.UtcNow.Subtract(progress.StartTime))
                );

            // The summary converts StartTime and EndTime from UTC to local time for display.
            m_lblSummary.Visible = progress.Done;
            m_lblSummary.Text = string.Format("Last Synchronization Completed!\r\nTotal: {0} | Start: {1} | End: {2} | Duration: {3}", progress.Total,
                progress.StartTime.ToLocalTime().ToShortTimeString(), progress.EndTime.ToLocalTime().ToShortTimeString(),
                Library.CommonLibrary.Format.formatDuration(progress.EndTime.Subtract(progress.StartTime)));

            if (progress.Message != null && progress.Message.Count > 0)
                AppendMessages(progress.Message.ToArray());
        }

        #endregion

        #region Controls Command

        private void m_cmdStart_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled until the next progress event enables the one that fits
            // the new status.
            m_cmdStart.Enabled = m_cmdStop.Enabled = false;

            m_progressBarControl.Properties.Maximum = 1;
            m_progressBarControl.EditValue = 0;
            m_lblProgress.Text = "Synchronized: 0 items (total: 0) for 0 sec";

            SyncProxy.Instance.StartSync();
        }

        private void m_cmdStop_Click(object sender, EventArgs e)
        {
            m_cmdStart.Enabled = m_cmdStop.Enabled = false;

            SyncProxy.Instance.StopSync();
        }

        #endregion
    }
}
