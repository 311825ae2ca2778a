/*
 * Hosts the main window, which shows one of four page controls (config, status, log, schedule) in
 * a content panel, chosen by check buttons on the left panel. The buttons act like radio buttons:
 * each CheckedChanged handler shows its page. A shared suppress flag stops the Checked changes
 * made in code during a switch from re-entering those handlers. On load the form starts SyncProxy
 * initialisation and opens the log page. The settings, status and schedule buttons stay disabled
 * until SyncProxy raises InitCompleted, and that handler is marshalled to the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool;

public class FrmMain : XtraForm
{
    private CtrlConfig _ctrlConfig;
    private CtrlLog _ctrlLog;
    private CtrlSchedule _ctrlSchedule;
    private CtrlStatus _ctrlStatus;
    /// <summary>
    /// True while code itself changes Checked values, so every CheckedChanged handler returns at
    /// once instead of switching pages again or forcing a check back on.
    /// </summary>
    private bool _supressStateChangedEvent;
    private System.ComponentModel.IContainer components;
    private PanelControl pnlHeader;
    private PanelControl pnlPage;
    private LabelControl lblTitle;
    private LabelControl lblNote;
    private PanelControl pnlSelect;
    private CheckButton cbtStatus;
    private CheckButton cbtSetting;
    private SimpleButton btnExit;
    private SplitterControl splHeader;
    private CheckButton cbtLog;
    private CheckButton cbtSchedule;

    public FrmMain()
    {
        ////
        //// Required for Windows Form Designer support
        ////
        PELDEBEX.Library.WindowsAPI.WindowsAPI.disableProcessWindowsGhosting();
        InitializeComponent();

        // InitUI must follow InitializeComponent because it uses the designer-created buttons;
        // InitEvents comes last so no handler runs while the form is still being built.
        InitUI();

        InitEvents();
    }

    /// <summary>
    /// Each page control is created once and reused on every switch, so a page keeps its state
    /// between visits.
    /// </summary>
    private void InitUI()
    {
        _ctrlConfig = new CtrlConfig();
        _ctrlConfig.Dock = DockStyle.Fill;

        _ctrlStatus = new CtrlStatus();
        _ctrlStatus.Dock = DockStyle.Fill;

        _ctrlLog = new CtrlLog();
        _ctrlLog.Dock = DockStyle.Fill;

        _ctrlSchedule = new CtrlSchedule();
        _ctrlSchedule.Dock = DockStyle.Fill;

        // Initially disable menu items until SyncProxy initialization completes
        cbtSetting.Enabled = false;
        cbtStatus.Enabled = false;
        cbtSchedule.Enabled = false;
    }

    private void InitEvents()
    {
        Load += FrmMain_Load;
        cbtSetting.CheckedChanged += CbtSetting_CheckedChanged;
        cbtStatus.CheckedChanged += CbtStatus_CheckedChanged;
        cbtLog.CheckedChanged += CbtLog_CheckedChanged;
        cbtSchedule.CheckedChanged += CbtSchedule_CheckedChanged;
        btnExit.Click += BtnExit_Click;
    }

    private void FrmMain_Load(object sender, EventArgs e)
    {
        // Starts SyncProxy initialisation; the menu buttons are enabled only when its
        // InitCompleted event arrives.
        SyncProxy.Instance.Init();
        SyncProxy.Instance.InitCompleted += SyncProxy_InitCompleted;

        // Setting Checked fires CbtLog_CheckedChanged, which shows the log page; the log button is
        // never disabled, so this is the page available before initialisation finishes.
        cbtLog.Checked = true;

        pnlPage.Focus();
    }

    /// <summary>
    /// Click the Configuration menu to display the configuration data
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CbtSetting_CheckedChanged(object sender, EventArgs e)
    {
        // Returns early while a page switch or a forced re-check is setting Checked in code.
        if (_supressStateChangedEvent)
            return;

        if (cbtSetting.Checked)
            DisplayConfigPage();
        else
            //// Force the menu item to be checked
        {
            // Pressing the button that is already checked would uncheck it; turning it back on
            // under the flag keeps exactly one button checked without calling DisplayConfigPage
            // again.
            _supressStateChangedEvent = true;
            cbtSetting.Checked = true;
            _supressStateChangedEvent = false;
        }
    }

    private void CbtStatus_CheckedChanged(object sender, EventArgs e)
    {
        if (_supressStateChangedEvent)
            return;

        if (cbtStatus.Checked)
            DisplayStatusPage();
        else
            //// Force the menu item to be checked
        {
            _supressStateChangedEvent = true;
            cbtStatus.Checked = true;
            _supressStateChangedEvent = false;
        }
    }

    private void CbtLog_CheckedChanged(object sender, EventArgs e)
    {
        if (_supressStateChangedEvent)
            return;

        if (cbtLog.Checked)
            DisplayLogPage();
        else
            //// Force the menu item to be checked
        {
            _supressStateChangedEvent = true;
            cbtLog.Checked = true;
            _supressStateChangedEvent = false;
        }
    }

    private void DisplayConfigPage()
    {
        // The flag must be set before the other buttons are unchecked: otherwise each of their
        // handlers would see Checked false and force itself back on.
        _supressStateChangedEvent = true;
        // SuspendLayout batches the page removal and insertion into one layout pass.
        SuspendLayout();

        try
        {
            // Clear removes the previous page from the panel but keeps the instance in its field,
            // so the next switch can add it again.
            pnlPage.Controls.Clear();

            pnlPage.Controls.Add(_ctrlConfig);

            cbtStatus.Checked = false;
            cbtSetting.Checked = true;
            cbtLog.Checked = false;
            cbtSchedule.Checked = false;
        }
        finally
        {
            // The finally block clears the flag even if adding or refreshing a page throws; if it
            // stayed true, every button handler would return early from then on.
            ResumeLayout();
            _supressStateChangedEvent = false;
        }
    }

    private void DisplayStatusPage()
    {
        _supressStateChangedEvent = true;
        SuspendLayout();

        try
        {
            pnlPage.Controls.Clear();

            pnlPage.Controls.Add(_ctrlStatus);

            cbtStatus.Checked = true;
            cbtSetting.Checked = false;
            cbtLog.Checked = false;
            cbtSchedule.Checked = false;
        }
        finally
        {
            ResumeLayout();
            _supressStateChangedEvent = false;
        }
    }

    private void DisplayLogPage()
    {
        _supressStateChangedEvent = true;
        SuspendLayout();

        try
        {
            pnlPage.Controls.Clear();

            pnlPage.Controls.Add(_ctrlLog);

            // The log page reloads its data on every visit, not just the first one.
            _ctrlLog.RefreshData();

            cbtStatus.Checked = false;
            cbtSetting.Checked = false;
            cbtLog.Checked = true;
            cbtSchedule.Checked = false;
        }
        finally
        {
            ResumeLayout();
            _supressStateChangedEvent = false;
        }
    }

    private void BtnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void DisplayScheduletPage()
    {
        _supressStateChangedEvent = true;
        SuspendLayout();

        try
        {
            pnlPage.Controls.Clear();

            // Schedule data is loaded before the control is added to the panel, so it appears with
            // its data already filled in.
            _ctrlSchedule.LoadData();

            pnlPage.Controls.Add(_ctrlSchedule);

            cbtStatus.Checked = false;
            cbtSetting.Checked = false;
            cbtLog.Checked = false;
            cbtSchedule.Checked = true;
        }
        finally
        {
            ResumeLayout();
            _supressStateChangedEvent = false;
        }
    }

    private void CbtSchedule_CheckedChanged(object sender, EventArgs e)
    {
        if (_supressStateChangedEvent)
            return;

        // Same pattern as the other buttons: show the schedule page when checked, or force the
        // button back on when it is unchecked by a press.
        if (cbtSchedule.Checked)
            DisplayScheduletPage();
        else
            //// Force the menu item to be checked
        {
            _supressStateChangedEvent = true;
            cbtSchedule.Checked = true;
            _supressStateChangedEvent = false;
        }
    }

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
            if (components != null)
                components.Dispose();
        // The base call disposes the controls still attached to the form, including the page
        // currently in pnlPage.
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
        this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
        this.lblNote = new DevExpress.XtraEditors.LabelControl();
        this.lblTitle = new DevExpress.XtraEditors.LabelControl();
        this.pnlPage = new DevExpress.XtraEditors.PanelControl();
        this.pnlSelect = new DevExpress.XtraEditors.PanelControl();
        this.cbtSchedule = new DevExpress.XtraEditors.CheckButton();
        this.cbtLog = new DevExpress.XtraEditors.CheckButton();
        this.btnExit = new DevExpress.XtraEditors.SimpleButton();
        this.cbtStatus = new DevExpress.XtraEditors.CheckButton();
        this.cbtSetting = new DevExpress.XtraEditors.CheckButton();
        this.splHeader = new DevExpress.XtraEditors.SplitterControl();
        ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
        this.pnlHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlPage)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlSelect)).BeginInit();
        this.pnlSelect.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlHeader
        // 
        this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
        this.pnlHeader.Appearance.Options.UseBackColor = true;
        this.pnlHeader.Controls.Add(this.lblNote);
        this.pnlHeader.Controls.Add(this.lblTitle);
        this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlHeader.Location = new System.Drawing.Point(0, 0);
        this.pnlHeader.Name = "pnlHeader";
        this.pnlHeader.Size = new System.Drawing.Size(836, 83);
        this.pnlHeader.TabIndex = 0;
        // 
        // lblNote
        // 
        this.lblNote.Location = new System.Drawing.Point(45, 48);
        this.lblNote.Name = "lblNote";
        this.lblNote.Size = new System.Drawing.Size(296, 13);
        this.lblNote.TabIndex = 1;
        this.lblNote.Text = "Product Manual Tool - E20";
        // 
        // lblTitle
        // 
        this.lblTitle.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.lblTitle.Appearance.Options.UseFont = true;
        this.lblTitle.Location = new System.Drawing.Point(22, 21);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(158, 19);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = "Offline Product Data Sync";
        // 
        // pnlPage
        // 
        this.pnlPage.Appearance.BackColor = System.Drawing.Color.White;
        this.pnlPage.Appearance.Options.UseBackColor = true;
        this.pnlPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlPage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlPage.Location = new System.Drawing.Point(163, 83);
        this.pnlPage.Name = "pnlPage";
        this.pnlPage.Size = new System.Drawing.Size(673, 503);
        this.pnlPage.TabIndex = 2;
        // 
        // pnlSelect
        // 
        this.pnlSelect.Appearance.BackColor = System.Drawing.Color.White;
        this.pnlSelect.Appearance.Options.UseBackColor = true;
        this.pnlSelect.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlSelect.Controls.Add(this.cbtSchedule);
        this.pnlSelect.Controls.Add(this.cbtLog);
        this.pnlSelect.Controls.Add(this.btnExit);
        this.pnlSelect.Controls.Add(this.cbtStatus);
        this.pnlSelect.Controls.Add(this.cbtSetting);
        this.pnlSelect.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlSelect.Location = new System.Drawing.Point(0, 83);
        this.pnlSelect.Name = "pnlSelect";
        this.pnlSelect.Size = new System.Drawing.Size(153, 503);
        this.pnlSelect.TabIndex = 1;
        // 
        // cbtSchedule
        // 
        this.cbtSchedule.Appearance.BackColor = System.Drawing.Color.White;
        this.cbtSchedule.Appearance.Options.UseBackColor = true;
        this.cbtSchedule.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        this.cbtSchedule.ImageOptions.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.Scheduler;
        this.cbtSchedule.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.cbtSchedule.Location = new System.Drawing.Point(16, 138);
        this.cbtSchedule.Name = "cbtSchedule";
        this.cbtSchedule.Size = new System.Drawing.Size(121, 41);
        this.cbtSchedule.TabIndex = 4;
        this.cbtSchedule.Text = "Schedule";
        // 
        // cbtLog
        // 
        this.cbtLog.Appearance.BackColor = System.Drawing.Color.White;
        this.cbtLog.Appearance.Options.UseBackColor = true;
        this.cbtLog.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        this.cbtLog.ImageOptions.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.Logs;
        this.cbtLog.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.cbtLog.Location = new System.Drawing.Point(16, 199);
        this.cbtLog.Name = "cbtLog";
        this.cbtLog.Size = new System.Drawing.Size(121, 41);
        this.cbtLog.TabIndex = 2;
        this.cbtLog.Text = "Logs";
        // 
        // btnExit
        // 
        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
        this.btnExit.Appearance.BackColor = System.Drawing.Color.White;
        this.btnExit.Appearance.Options.UseBackColor = true;
        this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        this.btnExit.ImageOptions.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.Exit;
        this.btnExit.Location = new System.Drawing.Point(33, 458);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(80, 33);
        this.btnExit.TabIndex = 3;
        this.btnExit.Text = "Exit";
        // 
        // cbtStatus
        // 
        this.cbtStatus.Appearance.BackColor = System.Drawing.Color.White;
        this.cbtStatus.Appearance.Options.UseBackColor = true;
        this.cbtStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        this.cbtStatus.ImageOptions.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.OfflineSync;
        this.cbtStatus.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.cbtStatus.Location = new System.Drawing.Point(16, 16);
        this.cbtStatus.Name = "cbtStatus";
        this.cbtStatus.Size = new System.Drawing.Size(121, 41);
        this.cbtStatus.TabIndex = 0;
        this.cbtStatus.Text = "Sync";
        // 
        // cbtSetting
        // 
        this.cbtSetting.Appearance.BackColor = System.Drawing.Color.White;
        this.cbtSetting.Appearance.Options.UseBackColor = true;
        this.cbtSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        this.cbtSetting.ImageOptions.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.Settings;
        this.cbtSetting.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.cbtSetting.Location = new System.Drawing.Point(16, 77);
        this.cbtSetting.Name = "cbtSetting";
        this.cbtSetting.Size = new System.Drawing.Size(121, 41);
        this.cbtSetting.TabIndex = 1;
        this.cbtSetting.Text = "Settings";
        // 
        // splHeader
        // 
        this.splHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.splHeader.Enabled = false;
        this.splHeader.Location = new System.Drawing.Point(153, 83);
        this.splHeader.Name = "splHeader";
        this.splHeader.Size = new System.Drawing.Size(10, 503);
        this.splHeader.TabIndex = 5;
        this.splHeader.TabStop = false;
        // 
        // FrmMain
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(836, 586);
        this.Controls.Add(this.pnlPage);
        this.Controls.Add(this.splHeader);
        this.Controls.Add(this.pnlSelect);
        this.Controls.Add(this.pnlHeader);
        this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMain.IconOptions.Icon")));
        this.IconOptions.Image = global::PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties.Resources.OfflineSync;
        this.Name = "FrmMain";
        this.Text = "Offline Product Data Sync";
        ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
        this.pnlHeader.ResumeLayout(false);
        this.pnlHeader.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlPage)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlSelect)).EndInit();
        this.pnlSelect.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private void SyncProxy_InitCompleted(object sender, EventArgs e)
    {
        // BeginInvoke queues the enabling on the form's UI thread and does not block the thread
        // that raised InitCompleted.
        BeginInvoke(new MethodInvoker(() => {
            // Enable menu items after SyncProxy initialization completes
            cbtSetting.Enabled = true;
            cbtStatus.Enabled = true;
            cbtSchedule.Enabled = true;
        }));
    }
}
