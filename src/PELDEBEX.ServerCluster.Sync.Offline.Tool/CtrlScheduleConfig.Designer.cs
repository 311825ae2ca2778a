namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    partial class CtrlScheduleConfig
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabDaily = new DevExpress.XtraTab.XtraTabPage();
            this.lblTabMonthly = new System.Windows.Forms.Label();
            this.DailyTime = new System.Windows.Forms.Label();
            this.DailyTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.tabWeekly = new DevExpress.XtraTab.XtraTabPage();
            this.CheckBoxEditWeeklyTue = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditWeeklyWed = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditWeeklyThu = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditWeeklyFriday = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditWeeklySat = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditWeeklySun = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditWeeklyMon = new DevExpress.XtraEditors.CheckEdit();
            this.lblTabWeekly = new System.Windows.Forms.Label();
            this.WeeklyTime = new System.Windows.Forms.Label();
            this.WeeklyTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.tabMonthly = new DevExpress.XtraTab.XtraTabPage();
            this.CheckBoxEditMonthly32Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly31Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly30Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly29Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly28Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly22Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly23Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly27Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly24Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly26Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly25Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly21Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly15Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly16Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly20Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly17Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly19Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly18Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly10Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly8Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly9Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly6Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly7Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly4Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly5Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly14Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly2Numbers = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly3Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly11Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly12Number = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly1NUmber = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxEditMonthly13Number = new DevExpress.XtraEditors.CheckEdit();
            this.MonthlyDate = new System.Windows.Forms.Label();
            this.MonthlyTime = new System.Windows.Forms.Label();
            this.MonthlyTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.tabYearly = new DevExpress.XtraTab.XtraTabPage();
            this.YearlyEdit5 = new DevExpress.XtraEditors.DateEdit();
            this.YearlyEdit4 = new DevExpress.XtraEditors.DateEdit();
            this.YearlyEdit3 = new DevExpress.XtraEditors.DateEdit();
            this.YearlyEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.YearlyDate = new System.Windows.Forms.Label();
            this.YearlyEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.lblTabYearly = new System.Windows.Forms.Label();
            this.YearlyTime = new System.Windows.Forms.Label();
            this.YealyTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DailyTimeEdit.Properties)).BeginInit();
            this.tabWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyTue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyWed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyThu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyFriday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklySat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklySun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeeklyTimeEdit.Properties)).BeginInit();
            this.tabMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly32Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly31Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly30Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly29Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly28Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly22Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly23Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly27Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly24Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly26Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly25Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly21Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly15Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly16Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly20Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly17Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly19Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly18Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly10Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly8Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly9Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly6Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly7Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly4Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly5Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly14Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly2Numbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly3Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly11Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly12Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly1NUmber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly13Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyTimeEdit.Properties)).BeginInit();
            this.tabYearly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit5.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit4.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YealyTimeEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabDaily;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.Size = new System.Drawing.Size(511, 246);
            this.tabControl.TabIndex = 33;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDaily,
            this.tabWeekly,
            this.tabMonthly,
            this.tabYearly});
            // 
            // tabDaily
            // 
            this.tabDaily.Controls.Add(this.lblTabMonthly);
            this.tabDaily.Controls.Add(this.DailyTime);
            this.tabDaily.Controls.Add(this.DailyTimeEdit);
            this.tabDaily.Name = "tabDaily";
            this.tabDaily.Size = new System.Drawing.Size(505, 240);
            this.tabDaily.Text = "Daily";
            // 
            // lblTabMonthly
            // 
            this.lblTabMonthly.AutoSize = true;
            this.lblTabMonthly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabMonthly.Location = new System.Drawing.Point(24, 24);
            this.lblTabMonthly.Name = "lblTabMonthly";
            this.lblTabMonthly.Size = new System.Drawing.Size(272, 13);
            this.lblTabMonthly.TabIndex = 3;
            this.lblTabMonthly.Text = "Run Every day,and send report at below set time。";
            // 
            // DailyTime
            // 
            this.DailyTime.AutoSize = true;
            this.DailyTime.Location = new System.Drawing.Point(24, 57);
            this.DailyTime.Name = "DailyTime";
            this.DailyTime.Size = new System.Drawing.Size(58, 13);
            this.DailyTime.TabIndex = 2;
            this.DailyTime.Text = "On Time :";
            // 
            // DailyTimeEdit
            // 
            this.DailyTimeEdit.EditValue = new System.DateTime(2013, 2, 26, 0, 0, 0, 0);
            this.DailyTimeEdit.Location = new System.Drawing.Point(100, 54);
            this.DailyTimeEdit.Name = "DailyTimeEdit";
            this.DailyTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DailyTimeEdit.Size = new System.Drawing.Size(100, 20);
            this.DailyTimeEdit.TabIndex = 0;
            // 
            // tabWeekly
            // 
            this.tabWeekly.Controls.Add(this.CheckBoxEditWeeklyTue);
            this.tabWeekly.Controls.Add(this.CheckBoxEditWeeklyWed);
            this.tabWeekly.Controls.Add(this.CheckBoxEditWeeklyThu);
            this.tabWeekly.Controls.Add(this.CheckBoxEditWeeklyFriday);
            this.tabWeekly.Controls.Add(this.CheckBoxEditWeeklySat);
            this.tabWeekly.Controls.Add(this.CheckBoxEditWeeklySun);
            this.tabWeekly.Controls.Add(this.CheckBoxEditWeeklyMon);
            this.tabWeekly.Controls.Add(this.lblTabWeekly);
            this.tabWeekly.Controls.Add(this.WeeklyTime);
            this.tabWeekly.Controls.Add(this.WeeklyTimeEdit);
            this.tabWeekly.Name = "tabWeekly";
            this.tabWeekly.Size = new System.Drawing.Size(505, 240);
            this.tabWeekly.Text = "Weekly";
            // 
            // CheckBoxEditWeeklyTue
            // 
            this.CheckBoxEditWeeklyTue.Location = new System.Drawing.Point(222, 94);
            this.CheckBoxEditWeeklyTue.Name = "CheckBoxEditWeeklyTue";
            this.CheckBoxEditWeeklyTue.Properties.Caption = "Tuesday";
            this.CheckBoxEditWeeklyTue.Size = new System.Drawing.Size(93, 19);
            this.CheckBoxEditWeeklyTue.TabIndex = 14;
            // 
            // CheckBoxEditWeeklyWed
            // 
            this.CheckBoxEditWeeklyWed.Location = new System.Drawing.Point(321, 94);
            this.CheckBoxEditWeeklyWed.Name = "CheckBoxEditWeeklyWed";
            this.CheckBoxEditWeeklyWed.Properties.Caption = "Wednesday";
            this.CheckBoxEditWeeklyWed.Size = new System.Drawing.Size(93, 19);
            this.CheckBoxEditWeeklyWed.TabIndex = 13;
            // 
            // CheckBoxEditWeeklyThu
            // 
            this.CheckBoxEditWeeklyThu.Location = new System.Drawing.Point(24, 119);
            this.CheckBoxEditWeeklyThu.Name = "CheckBoxEditWeeklyThu";
            this.CheckBoxEditWeeklyThu.Properties.Caption = "Thursday";
            this.CheckBoxEditWeeklyThu.Size = new System.Drawing.Size(93, 19);
            this.CheckBoxEditWeeklyThu.TabIndex = 12;
            // 
            // CheckBoxEditWeeklyFriday
            // 
            this.CheckBoxEditWeeklyFriday.Location = new System.Drawing.Point(123, 119);
            this.CheckBoxEditWeeklyFriday.Name = "CheckBoxEditWeeklyFriday";
            this.CheckBoxEditWeeklyFriday.Properties.Caption = "Friday";
            this.CheckBoxEditWeeklyFriday.Size = new System.Drawing.Size(93, 19);
            this.CheckBoxEditWeeklyFriday.TabIndex = 11;
            // 
            // CheckBoxEditWeeklySat
            // 
            this.CheckBoxEditWeeklySat.Location = new System.Drawing.Point(222, 119);
            this.CheckBoxEditWeeklySat.Name = "CheckBoxEditWeeklySat";
            this.CheckBoxEditWeeklySat.Properties.Caption = "Saturday";
            this.CheckBoxEditWeeklySat.Size = new System.Drawing.Size(93, 19);
            this.CheckBoxEditWeeklySat.TabIndex = 10;
            // 
            // CheckBoxEditWeeklySun
            // 
            this.CheckBoxEditWeeklySun.Location = new System.Drawing.Point(24, 94);
            this.CheckBoxEditWeeklySun.Name = "CheckBoxEditWeeklySun";
            this.CheckBoxEditWeeklySun.Properties.Caption = "Sunday";
            this.CheckBoxEditWeeklySun.Size = new System.Drawing.Size(93, 19);
            this.CheckBoxEditWeeklySun.TabIndex = 9;
            // 
            // CheckBoxEditWeeklyMon
            // 
            this.CheckBoxEditWeeklyMon.Location = new System.Drawing.Point(123, 94);
            this.CheckBoxEditWeeklyMon.Name = "CheckBoxEditWeeklyMon";
            this.CheckBoxEditWeeklyMon.Properties.Caption = "Monday";
            this.CheckBoxEditWeeklyMon.Size = new System.Drawing.Size(93, 19);
            this.CheckBoxEditWeeklyMon.TabIndex = 7;
            // 
            // lblTabWeekly
            // 
            this.lblTabWeekly.AutoSize = true;
            this.lblTabWeekly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabWeekly.Location = new System.Drawing.Point(24, 24);
            this.lblTabWeekly.Name = "lblTabWeekly";
            this.lblTabWeekly.Size = new System.Drawing.Size(281, 13);
            this.lblTabWeekly.TabIndex = 6;
            this.lblTabWeekly.Text = "Select a day of the week, and send notice at specific time.";
            // 
            // WeeklyTime
            // 
            this.WeeklyTime.AutoSize = true;
            this.WeeklyTime.Location = new System.Drawing.Point(24, 57);
            this.WeeklyTime.Name = "WeeklyTime";
            this.WeeklyTime.Size = new System.Drawing.Size(58, 13);
            this.WeeklyTime.TabIndex = 5;
            this.WeeklyTime.Text = "On Time :";
            // 
            // WeeklyTimeEdit
            // 
            this.WeeklyTimeEdit.EditValue = new System.DateTime(2013, 2, 26, 0, 0, 0, 0);
            this.WeeklyTimeEdit.Location = new System.Drawing.Point(100, 54);
            this.WeeklyTimeEdit.Name = "WeeklyTimeEdit";
            this.WeeklyTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WeeklyTimeEdit.Size = new System.Drawing.Size(100, 20);
            this.WeeklyTimeEdit.TabIndex = 4;
            // 
            // tabMonthly
            // 
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly32Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly31Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly30Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly29Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly28Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly22Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly23Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly27Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly24Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly26Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly25Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly21Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly15Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly16Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly20Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly17Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly19Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly18Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly10Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly8Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly9Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly6Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly7Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly4Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly5Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly14Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly2Numbers);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly3Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly11Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly12Number);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly1NUmber);
            this.tabMonthly.Controls.Add(this.CheckBoxEditMonthly13Number);
            this.tabMonthly.Controls.Add(this.MonthlyDate);
            this.tabMonthly.Controls.Add(this.MonthlyTime);
            this.tabMonthly.Controls.Add(this.MonthlyTimeEdit);
            this.tabMonthly.Name = "tabMonthly";
            this.tabMonthly.Size = new System.Drawing.Size(505, 240);
            this.tabMonthly.Text = "Monthly";
            // 
            // CheckBoxEditMonthly32Number
            // 
            this.CheckBoxEditMonthly32Number.Location = new System.Drawing.Point(182, 194);
            this.CheckBoxEditMonthly32Number.Name = "CheckBoxEditMonthly32Number";
            this.CheckBoxEditMonthly32Number.Properties.Caption = "LastDay";
            this.CheckBoxEditMonthly32Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly32Number.TabIndex = 61;
            // 
            // CheckBoxEditMonthly31Number
            // 
            this.CheckBoxEditMonthly31Number.Location = new System.Drawing.Point(129, 194);
            this.CheckBoxEditMonthly31Number.Name = "CheckBoxEditMonthly31Number";
            this.CheckBoxEditMonthly31Number.Properties.Caption = "31";
            this.CheckBoxEditMonthly31Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly31Number.TabIndex = 60;
            // 
            // CheckBoxEditMonthly30Number
            // 
            this.CheckBoxEditMonthly30Number.Location = new System.Drawing.Point(76, 194);
            this.CheckBoxEditMonthly30Number.Name = "CheckBoxEditMonthly30Number";
            this.CheckBoxEditMonthly30Number.Properties.Caption = "30";
            this.CheckBoxEditMonthly30Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly30Number.TabIndex = 59;
            // 
            // CheckBoxEditMonthly29Number
            // 
            this.CheckBoxEditMonthly29Number.Location = new System.Drawing.Point(24, 194);
            this.CheckBoxEditMonthly29Number.Name = "CheckBoxEditMonthly29Number";
            this.CheckBoxEditMonthly29Number.Properties.Caption = "29";
            this.CheckBoxEditMonthly29Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly29Number.TabIndex = 58;
            // 
            // CheckBoxEditMonthly28Number
            // 
            this.CheckBoxEditMonthly28Number.Location = new System.Drawing.Point(341, 169);
            this.CheckBoxEditMonthly28Number.Name = "CheckBoxEditMonthly28Number";
            this.CheckBoxEditMonthly28Number.Properties.Caption = "28";
            this.CheckBoxEditMonthly28Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly28Number.TabIndex = 57;
            // 
            // CheckBoxEditMonthly22Number
            // 
            this.CheckBoxEditMonthly22Number.Location = new System.Drawing.Point(24, 169);
            this.CheckBoxEditMonthly22Number.Name = "CheckBoxEditMonthly22Number";
            this.CheckBoxEditMonthly22Number.Properties.Caption = "22";
            this.CheckBoxEditMonthly22Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly22Number.TabIndex = 56;
            // 
            // CheckBoxEditMonthly23Number
            // 
            this.CheckBoxEditMonthly23Number.Location = new System.Drawing.Point(76, 169);
            this.CheckBoxEditMonthly23Number.Name = "CheckBoxEditMonthly23Number";
            this.CheckBoxEditMonthly23Number.Properties.Caption = "23";
            this.CheckBoxEditMonthly23Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly23Number.TabIndex = 55;
            // 
            // CheckBoxEditMonthly27Number
            // 
            this.CheckBoxEditMonthly27Number.Location = new System.Drawing.Point(289, 169);
            this.CheckBoxEditMonthly27Number.Name = "CheckBoxEditMonthly27Number";
            this.CheckBoxEditMonthly27Number.Properties.Caption = "27";
            this.CheckBoxEditMonthly27Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly27Number.TabIndex = 54;
            // 
            // CheckBoxEditMonthly24Number
            // 
            this.CheckBoxEditMonthly24Number.Location = new System.Drawing.Point(129, 169);
            this.CheckBoxEditMonthly24Number.Name = "CheckBoxEditMonthly24Number";
            this.CheckBoxEditMonthly24Number.Properties.Caption = "24";
            this.CheckBoxEditMonthly24Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly24Number.TabIndex = 53;
            // 
            // CheckBoxEditMonthly26Number
            // 
            this.CheckBoxEditMonthly26Number.Location = new System.Drawing.Point(235, 169);
            this.CheckBoxEditMonthly26Number.Name = "CheckBoxEditMonthly26Number";
            this.CheckBoxEditMonthly26Number.Properties.Caption = "26";
            this.CheckBoxEditMonthly26Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly26Number.TabIndex = 52;
            // 
            // CheckBoxEditMonthly25Number
            // 
            this.CheckBoxEditMonthly25Number.Location = new System.Drawing.Point(182, 169);
            this.CheckBoxEditMonthly25Number.Name = "CheckBoxEditMonthly25Number";
            this.CheckBoxEditMonthly25Number.Properties.Caption = "25";
            this.CheckBoxEditMonthly25Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly25Number.TabIndex = 51;
            // 
            // CheckBoxEditMonthly21Number
            // 
            this.CheckBoxEditMonthly21Number.Location = new System.Drawing.Point(341, 144);
            this.CheckBoxEditMonthly21Number.Name = "CheckBoxEditMonthly21Number";
            this.CheckBoxEditMonthly21Number.Properties.Caption = "21";
            this.CheckBoxEditMonthly21Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly21Number.TabIndex = 50;
            // 
            // CheckBoxEditMonthly15Number
            // 
            this.CheckBoxEditMonthly15Number.Location = new System.Drawing.Point(24, 144);
            this.CheckBoxEditMonthly15Number.Name = "CheckBoxEditMonthly15Number";
            this.CheckBoxEditMonthly15Number.Properties.Caption = "15";
            this.CheckBoxEditMonthly15Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly15Number.TabIndex = 49;
            // 
            // CheckBoxEditMonthly16Number
            // 
            this.CheckBoxEditMonthly16Number.Location = new System.Drawing.Point(76, 144);
            this.CheckBoxEditMonthly16Number.Name = "CheckBoxEditMonthly16Number";
            this.CheckBoxEditMonthly16Number.Properties.Caption = "16";
            this.CheckBoxEditMonthly16Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly16Number.TabIndex = 48;
            // 
            // CheckBoxEditMonthly20Number
            // 
            this.CheckBoxEditMonthly20Number.Location = new System.Drawing.Point(289, 144);
            this.CheckBoxEditMonthly20Number.Name = "CheckBoxEditMonthly20Number";
            this.CheckBoxEditMonthly20Number.Properties.Caption = "20";
            this.CheckBoxEditMonthly20Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly20Number.TabIndex = 47;
            // 
            // CheckBoxEditMonthly17Number
            // 
            this.CheckBoxEditMonthly17Number.Location = new System.Drawing.Point(129, 144);
            this.CheckBoxEditMonthly17Number.Name = "CheckBoxEditMonthly17Number";
            this.CheckBoxEditMonthly17Number.Properties.Caption = "17";
            this.CheckBoxEditMonthly17Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly17Number.TabIndex = 46;
            // 
            // CheckBoxEditMonthly19Number
            // 
            this.CheckBoxEditMonthly19Number.Location = new System.Drawing.Point(235, 144);
            this.CheckBoxEditMonthly19Number.Name = "CheckBoxEditMonthly19Number";
            this.CheckBoxEditMonthly19Number.Properties.Caption = "19";
            this.CheckBoxEditMonthly19Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly19Number.TabIndex = 45;
            // 
            // CheckBoxEditMonthly18Number
            // 
            this.CheckBoxEditMonthly18Number.Location = new System.Drawing.Point(182, 144);
            this.CheckBoxEditMonthly18Number.Name = "CheckBoxEditMonthly18Number";
            this.CheckBoxEditMonthly18Number.Properties.Caption = "18";
            this.CheckBoxEditMonthly18Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly18Number.TabIndex = 44;
            // 
            // CheckBoxEditMonthly10Number
            // 
            this.CheckBoxEditMonthly10Number.Location = new System.Drawing.Point(129, 119);
            this.CheckBoxEditMonthly10Number.Name = "CheckBoxEditMonthly10Number";
            this.CheckBoxEditMonthly10Number.Properties.Caption = "10";
            this.CheckBoxEditMonthly10Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly10Number.TabIndex = 32;
            // 
            // CheckBoxEditMonthly8Number
            // 
            this.CheckBoxEditMonthly8Number.Location = new System.Drawing.Point(24, 119);
            this.CheckBoxEditMonthly8Number.Name = "CheckBoxEditMonthly8Number";
            this.CheckBoxEditMonthly8Number.Properties.Caption = "8";
            this.CheckBoxEditMonthly8Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly8Number.TabIndex = 31;
            // 
            // CheckBoxEditMonthly9Number
            // 
            this.CheckBoxEditMonthly9Number.Location = new System.Drawing.Point(76, 119);
            this.CheckBoxEditMonthly9Number.Name = "CheckBoxEditMonthly9Number";
            this.CheckBoxEditMonthly9Number.Properties.Caption = "9";
            this.CheckBoxEditMonthly9Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly9Number.TabIndex = 30;
            // 
            // CheckBoxEditMonthly6Number
            // 
            this.CheckBoxEditMonthly6Number.Location = new System.Drawing.Point(289, 94);
            this.CheckBoxEditMonthly6Number.Name = "CheckBoxEditMonthly6Number";
            this.CheckBoxEditMonthly6Number.Properties.Caption = "6";
            this.CheckBoxEditMonthly6Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly6Number.TabIndex = 29;
            // 
            // CheckBoxEditMonthly7Number
            // 
            this.CheckBoxEditMonthly7Number.Location = new System.Drawing.Point(341, 94);
            this.CheckBoxEditMonthly7Number.Name = "CheckBoxEditMonthly7Number";
            this.CheckBoxEditMonthly7Number.Properties.Caption = "7";
            this.CheckBoxEditMonthly7Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly7Number.TabIndex = 28;
            // 
            // CheckBoxEditMonthly4Number
            // 
            this.CheckBoxEditMonthly4Number.Location = new System.Drawing.Point(182, 94);
            this.CheckBoxEditMonthly4Number.Name = "CheckBoxEditMonthly4Number";
            this.CheckBoxEditMonthly4Number.Properties.Caption = "4";
            this.CheckBoxEditMonthly4Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly4Number.TabIndex = 27;
            // 
            // CheckBoxEditMonthly5Number
            // 
            this.CheckBoxEditMonthly5Number.Location = new System.Drawing.Point(235, 94);
            this.CheckBoxEditMonthly5Number.Name = "CheckBoxEditMonthly5Number";
            this.CheckBoxEditMonthly5Number.Properties.Caption = "5";
            this.CheckBoxEditMonthly5Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly5Number.TabIndex = 26;
            // 
            // CheckBoxEditMonthly14Number
            // 
            this.CheckBoxEditMonthly14Number.Location = new System.Drawing.Point(341, 119);
            this.CheckBoxEditMonthly14Number.Name = "CheckBoxEditMonthly14Number";
            this.CheckBoxEditMonthly14Number.Properties.Caption = "14";
            this.CheckBoxEditMonthly14Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly14Number.TabIndex = 25;
            // 
            // CheckBoxEditMonthly2Numbers
            // 
            this.CheckBoxEditMonthly2Numbers.Location = new System.Drawing.Point(76, 94);
            this.CheckBoxEditMonthly2Numbers.Name = "CheckBoxEditMonthly2Numbers";
            this.CheckBoxEditMonthly2Numbers.Properties.Caption = "2";
            this.CheckBoxEditMonthly2Numbers.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly2Numbers.TabIndex = 24;
            // 
            // CheckBoxEditMonthly3Number
            // 
            this.CheckBoxEditMonthly3Number.Location = new System.Drawing.Point(129, 94);
            this.CheckBoxEditMonthly3Number.Name = "CheckBoxEditMonthly3Number";
            this.CheckBoxEditMonthly3Number.Properties.Caption = "3";
            this.CheckBoxEditMonthly3Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly3Number.TabIndex = 23;
            // 
            // CheckBoxEditMonthly11Number
            // 
            this.CheckBoxEditMonthly11Number.Location = new System.Drawing.Point(182, 119);
            this.CheckBoxEditMonthly11Number.Name = "CheckBoxEditMonthly11Number";
            this.CheckBoxEditMonthly11Number.Properties.Caption = "11";
            this.CheckBoxEditMonthly11Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly11Number.TabIndex = 22;
            // 
            // CheckBoxEditMonthly12Number
            // 
            this.CheckBoxEditMonthly12Number.Location = new System.Drawing.Point(235, 119);
            this.CheckBoxEditMonthly12Number.Name = "CheckBoxEditMonthly12Number";
            this.CheckBoxEditMonthly12Number.Properties.Caption = "12";
            this.CheckBoxEditMonthly12Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly12Number.TabIndex = 21;
            // 
            // CheckBoxEditMonthly1NUmber
            // 
            this.CheckBoxEditMonthly1NUmber.Location = new System.Drawing.Point(24, 94);
            this.CheckBoxEditMonthly1NUmber.Name = "CheckBoxEditMonthly1NUmber";
            this.CheckBoxEditMonthly1NUmber.Properties.Caption = "1";
            this.CheckBoxEditMonthly1NUmber.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly1NUmber.TabIndex = 20;
            // 
            // CheckBoxEditMonthly13Number
            // 
            this.CheckBoxEditMonthly13Number.Location = new System.Drawing.Point(289, 119);
            this.CheckBoxEditMonthly13Number.Name = "CheckBoxEditMonthly13Number";
            this.CheckBoxEditMonthly13Number.Properties.Caption = "13";
            this.CheckBoxEditMonthly13Number.Size = new System.Drawing.Size(47, 19);
            this.CheckBoxEditMonthly13Number.TabIndex = 19;
            // 
            // MonthlyDate
            // 
            this.MonthlyDate.AutoSize = true;
            this.MonthlyDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonthlyDate.Location = new System.Drawing.Point(24, 24);
            this.MonthlyDate.Name = "MonthlyDate";
            this.MonthlyDate.Size = new System.Drawing.Size(288, 13);
            this.MonthlyDate.TabIndex = 17;
            this.MonthlyDate.Text = "DateSelect";
            // 
            // MonthlyTime
            // 
            this.MonthlyTime.AutoSize = true;
            this.MonthlyTime.Location = new System.Drawing.Point(24, 57);
            this.MonthlyTime.Name = "MonthlyTime";
            this.MonthlyTime.Size = new System.Drawing.Size(58, 13);
            this.MonthlyTime.TabIndex = 16;
            this.MonthlyTime.Text = "On Time :";
            // 
            // MonthlyTimeEdit
            // 
            this.MonthlyTimeEdit.EditValue = new System.DateTime(2013, 2, 26, 0, 0, 0, 0);
            this.MonthlyTimeEdit.Location = new System.Drawing.Point(100, 54);
            this.MonthlyTimeEdit.Name = "MonthlyTimeEdit";
            this.MonthlyTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MonthlyTimeEdit.Size = new System.Drawing.Size(100, 20);
            this.MonthlyTimeEdit.TabIndex = 15;
            // 
            // tabYearly
            // 
            this.tabYearly.Controls.Add(this.YearlyEdit5);
            this.tabYearly.Controls.Add(this.YearlyEdit4);
            this.tabYearly.Controls.Add(this.YearlyEdit3);
            this.tabYearly.Controls.Add(this.YearlyEdit2);
            this.tabYearly.Controls.Add(this.YearlyDate);
            this.tabYearly.Controls.Add(this.YearlyEdit1);
            this.tabYearly.Controls.Add(this.lblTabYearly);
            this.tabYearly.Controls.Add(this.YearlyTime);
            this.tabYearly.Controls.Add(this.YealyTimeEdit);
            this.tabYearly.Name = "tabYearly";
            this.tabYearly.Size = new System.Drawing.Size(505, 240);
            this.tabYearly.Text = "Yearly";
            // 
            // YearlyEdit5
            // 
            this.YearlyEdit5.EditValue = null;
            this.YearlyEdit5.Location = new System.Drawing.Point(100, 198);
            this.YearlyEdit5.Name = "YearlyEdit5";
            this.YearlyEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearlyEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.YearlyEdit5.Size = new System.Drawing.Size(150, 20);
            this.YearlyEdit5.TabIndex = 28;
            // 
            // YearlyEdit4
            // 
            this.YearlyEdit4.EditValue = null;
            this.YearlyEdit4.Location = new System.Drawing.Point(100, 172);
            this.YearlyEdit4.Name = "YearlyEdit4";
            this.YearlyEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearlyEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.YearlyEdit4.Size = new System.Drawing.Size(150, 20);
            this.YearlyEdit4.TabIndex = 27;
            // 
            // YearlyEdit3
            // 
            this.YearlyEdit3.EditValue = null;
            this.YearlyEdit3.Location = new System.Drawing.Point(100, 146);
            this.YearlyEdit3.Name = "YearlyEdit3";
            this.YearlyEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearlyEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.YearlyEdit3.Size = new System.Drawing.Size(150, 20);
            this.YearlyEdit3.TabIndex = 26;
            // 
            // YearlyEdit2
            // 
            this.YearlyEdit2.EditValue = null;
            this.YearlyEdit2.Location = new System.Drawing.Point(100, 120);
            this.YearlyEdit2.Name = "YearlyEdit2";
            this.YearlyEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearlyEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.YearlyEdit2.Size = new System.Drawing.Size(150, 20);
            this.YearlyEdit2.TabIndex = 25;
            // 
            // YearlyDate
            // 
            this.YearlyDate.AutoSize = true;
            this.YearlyDate.Location = new System.Drawing.Point(24, 97);
            this.YearlyDate.Name = "YearlyDate";
            this.YearlyDate.Size = new System.Drawing.Size(39, 13);
            this.YearlyDate.TabIndex = 22;
            this.YearlyDate.Text = "Date :";
            // 
            // YearlyEdit1
            // 
            this.YearlyEdit1.EditValue = null;
            this.YearlyEdit1.Location = new System.Drawing.Point(100, 94);
            this.YearlyEdit1.Name = "YearlyEdit1";
            this.YearlyEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearlyEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.YearlyEdit1.Size = new System.Drawing.Size(150, 20);
            this.YearlyEdit1.TabIndex = 21;
            // 
            // lblTabYearly
            // 
            this.lblTabYearly.AutoSize = true;
            this.lblTabYearly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabYearly.Location = new System.Drawing.Point(24, 24);
            this.lblTabYearly.Name = "lblTabYearly";
            this.lblTabYearly.Size = new System.Drawing.Size(277, 13);
            this.lblTabYearly.TabIndex = 20;
            this.lblTabYearly.Text = "Select a specific date and send notice at specific time.";
            // 
            // YearlyTime
            // 
            this.YearlyTime.AutoSize = true;
            this.YearlyTime.Location = new System.Drawing.Point(24, 57);
            this.YearlyTime.Name = "YearlyTime";
            this.YearlyTime.Size = new System.Drawing.Size(58, 13);
            this.YearlyTime.TabIndex = 19;
            this.YearlyTime.Text = "On Time :";
            // 
            // YealyTimeEdit
            // 
            this.YealyTimeEdit.EditValue = new System.DateTime(2013, 2, 26, 0, 0, 0, 0);
            this.YealyTimeEdit.Location = new System.Drawing.Point(100, 54);
            this.YealyTimeEdit.Name = "YealyTimeEdit";
            this.YealyTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.YealyTimeEdit.Size = new System.Drawing.Size(100, 20);
            this.YealyTimeEdit.TabIndex = 18;
            // 
            // CtrlScheduleConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "CtrlScheduleConfig";
            this.Size = new System.Drawing.Size(511, 246);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabDaily.ResumeLayout(false);
            this.tabDaily.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DailyTimeEdit.Properties)).EndInit();
            this.tabWeekly.ResumeLayout(false);
            this.tabWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyTue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyWed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyThu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyFriday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklySat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklySun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditWeeklyMon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeeklyTimeEdit.Properties)).EndInit();
            this.tabMonthly.ResumeLayout(false);
            this.tabMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly32Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly31Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly30Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly29Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly28Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly22Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly23Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly27Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly24Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly26Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly25Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly21Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly15Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly16Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly20Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly17Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly19Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly18Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly10Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly8Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly9Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly6Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly7Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly4Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly5Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly14Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly2Numbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly3Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly11Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly12Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly1NUmber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEditMonthly13Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyTimeEdit.Properties)).EndInit();
            this.tabYearly.ResumeLayout(false);
            this.tabYearly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit5.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearlyEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YealyTimeEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
