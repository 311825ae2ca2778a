/*
 * A DevExpress user control lets the user start and stop an offline sync through
 * SyncProxy.Instance and shows its log and progress. On load it subscribes to the proxy's
 * NewMessages and NewProgress events. Their handlers hop to the UI thread with BeginInvoke when
 * needed. From there UpdateLog appends timestamped lines to a capped buffer, and UpdateProgress
 * sets the buttons, progress bar and labels from the reported status. Only a progress update ever
 * enables a button, and Dispose removes both subscriptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PELDEBEX.Utils.Common;
using PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    public class CtrlStatus : XtraUserControl
    {
        #region declare
        /// <summary>
        /// Created on the first cross-thread message and reused for every later BeginInvoke.
        /// </summary>
        private NewMessagesDelegate _forwardMessage;
        /// <summary>
        /// 出力履歴
        /// </summary>
        private readonly StringBuilder _outputBuffer;
        /// <summary>
        /// Counts the lines held in _outputBuffer since the last reset; reaching 100 empties the
        /// buffer.
        /// </summary>
        private int _outputLineCount;
        private NewProgressDelegate _forwardProgress;

        private IContainer components;
        private MemoEdit _outputHistory;
        private ProgressBarControl _progressStatus;
        private SimpleButton _startSync;
        private SimpleButton _stopSync;
        private TableLayoutPanel _layoutPanel;
        private LabelControl _lblProgressText;
        private LabelControl _lblSummary;
        private HyperLinkEdit _clearHistory;
        #endregion // declare

        #region initialize
        public CtrlStatus()
        {
            InitializeComponent();

            // The buffer must exist before OnLoaded subscribes the handlers that write to it.
            _outputBuffer = new StringBuilder();

            InitializeDesign();
            InitializeAction();
        }

        /// <summary>
        /// Visualデザインを設定する
        /// </summary>
        private void InitializeDesign()
        {
            // Both buttons stay disabled until the proxy reports its first progress status.
            _stopSync.Enabled = _startSync.Enabled = false;
            _progressStatus.Visible = false;

            _lblProgressText.Visible = false;
            _lblSummary.Visible = false;
        }

        /// <summary>
        /// アクションを設定する
        /// </summary>
        private void InitializeAction()
        {
            Load += OnLoaded;
            _startSync.Click += OnStart;
            _stopSync.Click += OnStop;
            _clearHistory.Click += OnClearLog;
        }

        /// <summary>
        /// View 上のすべてのログ情報をクリアする
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント引数 <see cref="EventArgs"/></param>
        private void OnClearLog(object sender, EventArgs e)
        {
            _outputHistory.ResetText();
            _outputBuffer.Clear();
            // Resetting the count as well lets the 100-line cap start again from an empty log.
            _outputLineCount = 0;
        }

        /// <summary>
        /// ロード時に、ログ処理を設定する
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント引数 <see cref="EventArgs"/></param>
        private void OnLoaded(object sender, EventArgs e)
        {
            _startSync.Focus();

            // Because the proxy is a shared instance, these subscriptions keep this control
            // reachable until Dispose removes them.
            SyncProxy.Instance.NewMessages += OnNewMessage;
            SyncProxy.Instance.NewProgress += OnNewProgress;
        }

        /// <summary>
        /// ログ記録が更新されるときのイベントハンドラ。
        /// <para>UI スレッド外から呼ばれた場合は UI スレッドに転送して反映する。
        /// </para>
        /// </summary>
        /// <param name="e">出力するラインリスト</param>
        private void OnNewMessage(string[] e)
        {
            // An empty batch would only cause a redundant redraw and thread hop.
            if (e.Length == 0)
                return;

            if (InvokeRequired)
            {
                if (_forwardMessage is null)
                    _forwardMessage = UpdateLog;

                // The array is wrapped in object[] so it arrives as one argument; passed alone,
                // string[] would be read as the argument list itself.
                BeginInvoke(_forwardMessage, new object[] {e});
            }
            else
            {
                UpdateLog(e);
            }
        }

        /// <summary>
        /// UIスレッド上のコールバック
        /// </summary>
        /// <param name="e">出力するラインリスト</param>
        private void UpdateLog(string[] e)
        {
            foreach (var message in e)
            {
                // For example, with 99 lines held and three new messages, the first makes 100, the
                // second clears the buffer and starts at 1, and the third leaves 2 lines shown.
                if (_outputLineCount >= 100)
                {
                    _outputBuffer.Clear();
                    _outputLineCount = 0;
                }

                var now = DateTime.Now;
                _outputBuffer.AppendLine($"{now.ToShortDateString()} {now.ToLongTimeString()} {message}");
                _outputLineCount++;
            }

            // The whole text is replaced, then the caret is moved past the end and scrolled so the
            // newest line is visible.
            _outputHistory.Text = _outputBuffer.ToString();
            _outputHistory.SelectionStart = _outputHistory.Text.Length + 1;
            _outputHistory.ScrollToCaret();
        }

        /// <summary>
        /// 進捗状態が更新されるときのイベントハンドラ
        /// </summary>
        private void OnNewProgress(OfflineSyncProgress e)
        {
            if (InvokeRequired)
            {
                if (_forwardProgress is null)
                    _forwardProgress = UpdateProgress;

                BeginInvoke(_forwardProgress, e);
            }
            else
            {
                UpdateProgress(e);
            }
        }

        /// <summary>
        /// UIスレッド上の進捗状態が更新されるときのコールバック
        /// </summary>
        private void UpdateProgress(OfflineSyncProgress e)
        {
            // Idle enables Start and disables Stop; any other status does the reverse.
            var isIdle = e.Status == SyncProcessStatus.Idle;

            _startSync.Enabled = isIdle;
            _stopSync.Enabled = !isIdle;

            // The bar and the progress label show only while running and not done, while the
            // summary shows whenever Done is set.
            _progressStatus.Visible = !isIdle && !e.Done;

            // A zero Total is replaced by 1 so Maximum stays above zero, e.g. Total 0 with Current
            // 0 gives an empty bar.
            _progressStatus.Properties.Maximum = e.Total == 0 ? 1 : e.Total;
            _progressStatus.EditValue = e.Current;

            _lblProgressText.Visible = !isIdle && !e.Done;
            // Elapsed time is measured against UtcNow, so StartTime is treated as UTC, matching
            // the ToLocalTime conversions in the summary.
            _lblProgressText.Text = $@"{e.Current} / {e.Total} 個完了，経過時間：{Format.FormatDuration(DateTime.UtcNow.Subtract(e.StartTime))}";
            
            _lblSummary.Visible = e.Done;
            _lblSummary.Text = $@"{e.Total} 個の要素を同期完了，実行時間：{e.StartTime.ToLocalTime().ToShortTimeString()} ～ {e.EndTime.ToLocalTime().ToShortTimeString()} 、経過時間：{Format.FormatDuration(e.EndTime.Subtract(e.StartTime))}";
            
            // Messages carried inside the progress go straight to UpdateLog, because this already
            // runs on the UI thread.
            if (e.Message is {Count: > 0})
                UpdateLog(e.Message.ToArray());
        }

        private void OnStart(object sender, EventArgs e)
        {
            // Both buttons remain disabled until the next progress update re-enables one of them.
            _stopSync.Enabled = _startSync.Enabled = false;
            _progressStatus.Properties.Maximum = 1;
            _progressStatus.EditValue = 0;
            _lblProgressText.Text = @"同期 は 開始する前";

            SyncProxy.Instance.StartSync();
        }

        private void OnStop(object sender, EventArgs e)
        {
            _stopSync.Enabled = _startSync.Enabled = false;

            SyncProxy.Instance.StopSync();
        }
        #endregion // initialize

        #region designer
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching from the shared proxy stops callbacks from reaching a disposed
                // control.
                SyncProxy.Instance.NewMessages -= OnNewMessage;
                SyncProxy.Instance.NewProgress -= OnNewProgress;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _outputHistory = new MemoEdit();
            _progressStatus = new ProgressBarControl();
            _stopSync = new SimpleButton();
            _startSync = new SimpleButton();
            _layoutPanel = new TableLayoutPanel();
            _lblProgressText = new LabelControl();
            _lblSummary = new LabelControl();
            _clearHistory = new HyperLinkEdit();
            ((ISupportInitialize)_outputHistory.Properties).BeginInit();
            ((ISupportInitialize)_progressStatus.Properties).BeginInit();
            _layoutPanel.SuspendLayout();
            ((ISupportInitialize)_clearHistory.Properties).BeginInit();
            SuspendLayout();
            // 
            // _outputHistory
            // 
            _layoutPanel.SetColumnSpan(_outputHistory, 2);
            _outputHistory.Dock = DockStyle.Fill;
            _outputHistory.EditValue = "";
            _outputHistory.Location = new Point(3, 120);
            _outputHistory.Name = StringResources.ResourceStrings.GetString(6626);
            _outputHistory.Properties.Appearance.BackColor = SystemColors.Window;
            _outputHistory.Properties.Appearance.Options.UseBackColor = true;
            _outputHistory.Properties.BorderStyle = BorderStyles.HotFlat;
            _outputHistory.Properties.ReadOnly = true;
            _outputHistory.Properties.ScrollBars = ScrollBars.Both;
            _outputHistory.Properties.WordWrap = false;
            _outputHistory.Size = new Size(522, 294);
            _outputHistory.TabIndex = 3;
            // 
            // _progressStatus
            // 
            _layoutPanel.SetColumnSpan(_progressStatus, 2);
            _progressStatus.Dock = DockStyle.Fill;
            _progressStatus.Location = new Point(3, 45);
            _progressStatus.Name = StringResources.ResourceStrings.GetString(6646);
            _progressStatus.Properties.BorderStyle = BorderStyles.HotFlat;
            _progressStatus.Properties.Maximum = 1;
            _progressStatus.Properties.ShowTitle = true;
            _progressStatus.Size = new Size(522, 18);
            _progressStatus.TabIndex = 2;
            // 
            // _stopSync
            // 
            _stopSync.Image = Resources.Stop;
            _stopSync.Location = new Point(267, 3);
            _stopSync.Name = StringResources.ResourceStrings.GetString(6690);
            _stopSync.Size = new Size(112, 24);
            _stopSync.TabIndex = 1;
            _stopSync.Text = StringResources.ResourceStrings.GetString(6712);
            // 
            // _startSync
            // 
            _startSync.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _startSync.Image = Resources.Play;
            _startSync.Location = new Point(149, 3);
            _startSync.Name = StringResources.ResourceStrings.GetString(6734);
            _startSync.Size = new Size(112, 24);
            _startSync.TabIndex = 0;
            _startSync.Text = StringResources.ResourceStrings.GetString(6758);
            // 
            // _layoutPanel
            // 
            _layoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _layoutPanel.ColumnCount = 2;
            _layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _layoutPanel.Controls.Add(_stopSync, 1, 0);
            _layoutPanel.Controls.Add(_outputHistory, 0, 5);
            _layoutPanel.Controls.Add(_startSync, 0, 0);
            _layoutPanel.Controls.Add(_progressStatus, 0, 2);
            _layoutPanel.Controls.Add(_lblProgressText, 0, 3);
            _layoutPanel.Controls.Add(_lblSummary, 0, 4);
            _layoutPanel.Location = new Point(56, 33);
            _layoutPanel.Name = StringResources.ResourceStrings.GetString(1576);
            _layoutPanel.RowCount = 6;
            _layoutPanel.RowStyles.Add(new RowStyle());
            _layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
            _layoutPanel.RowStyles.Add(new RowStyle());
            _layoutPanel.RowStyles.Add(new RowStyle());
            _layoutPanel.RowStyles.Add(new RowStyle());
            _layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            _layoutPanel.Size = new Size(528, 417);
            _layoutPanel.TabIndex = 4;
            // 
            // _lblProgressText
            // 
            _lblProgressText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _lblProgressText.Appearance.Font = new Font(StringResources.ResourceStrings.GetString(2180), 8.25F, FontStyle.Bold);
            _lblProgressText.Appearance.ForeColor = Color.Red;
            _lblProgressText.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            _lblProgressText.AutoSizeMode = LabelAutoSizeMode.None;
            _layoutPanel.SetColumnSpan(_lblProgressText, 2);
            _lblProgressText.Location = new Point(3, 69);
            _lblProgressText.Name = StringResources.ResourceStrings.GetString(6782);
            _lblProgressText.Size = new Size(522, 13);
            _lblProgressText.TabIndex = 4;
            _lblProgressText.Text = @"同期 は 開始する前";
            // 
            // _lblSummary
            // 
            _lblSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _lblSummary.Appearance.Font = new Font(StringResources.ResourceStrings.GetString(2180), 8.25F, FontStyle.Bold);
            _lblSummary.Appearance.ForeColor = Color.Green;
            _lblSummary.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            _lblSummary.AutoSizeMode = LabelAutoSizeMode.None;
            _layoutPanel.SetColumnSpan(_lblSummary, 2);
            _lblSummary.Location = new Point(3, 88);
            _lblSummary.Name = StringResources.ResourceStrings.GetString(6812);
            _lblSummary.Size = new Size(522, 26);
            _lblSummary.TabIndex = 6;
            _lblSummary.Text = StringResources.ResourceStrings.GetString(6840);
            // 
            // _clearHistory
            // 
            _clearHistory.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _clearHistory.EditValue = StringResources.ResourceStrings.GetString(7036);
            _clearHistory.Location = new Point(506, 456);
            _clearHistory.Name = StringResources.ResourceStrings.GetString(7058);
            _clearHistory.Properties.Appearance.Options.UseTextOptions = true;
            _clearHistory.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            _clearHistory.Properties.BorderStyle = BorderStyles.NoBorder;
            _clearHistory.Size = new Size(75, 18);
            _clearHistory.TabIndex = 5;
            // 
            // CtrlStatus
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(_clearHistory);
            Controls.Add(_layoutPanel);
            Name = StringResources.ResourceStrings.GetString(7082);
            Size = new Size(641, 488);
            ((ISupportInitialize)_outputHistory.Properties).EndInit();
            ((ISupportInitialize)_progressStatus.Properties).EndInit();
            _layoutPanel.ResumeLayout(false);
            ((ISupportInitialize)_clearHistory.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion // designer
    }
}
