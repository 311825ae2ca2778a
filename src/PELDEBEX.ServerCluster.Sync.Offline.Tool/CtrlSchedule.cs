/*
 * Lets the user edit the single offline sync schedule task kept by a remote DAO. LoadData fetches
 * the first stored task (or starts a new one), sets the radio group to its schedule type and fills
 * the embedded CtrlScheduleConfig. Choosing a type enables the config panel and reloads the editor
 * for that type. Save then adds, updates or deletes the task, based on its Id and whether the
 * editor returns a schedule. LoadData must run before Save, since only it sets _scheduleTask.
 */
using System;
using System.Windows.Forms;

using Microsoft.Extensions.Logging;

using PELDEBEX.Library.Schedule;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    public partial class CtrlSchedule : UserControl
    {
        /// <summary>
        /// Editor docked inside _panelConfig; its Schedule property is what Save writes back.
        /// </summary>
        private readonly CtrlScheduleConfig _ctrlScheduleConfig;

        /// <summary>
        /// Holds the task loaded by LoadData; a Guid.Empty Id marks one not yet stored.
        /// </summary>
        private IScheduleTask<OfflineSyncConfiguration> _scheduleTask;

        private static readonly ILogger _logger = PELDEBEX.Utils.Common.AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        private IOfflineSyncScheduleDao _dao;

        #region Singleton

        /// <summary>
        /// Creates the remote proxy with Activator.GetObject on first use, under the static lock.
        /// On an exception it logs, clears the cache and returns null, so the next access tries
        /// again and callers use ?. on the result.
        /// </summary>
        private IOfflineSyncScheduleDao Dao
        {
            get
            {
                try
                {
                    using (PELDEBEX.Utils.Common.TimedLock.Lock(_lock))
                    {
                        if (object.ReferenceEquals(_dao, null))
                            _dao = (IOfflineSyncScheduleDao)Activator.GetObject(typeof(IOfflineSyncScheduleDao), "tcp://localhost:60002/Offline.Sync.OfflineSyncScheduleDao");
                    }
                    return _dao;
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "EM-82A156968563");
                    _dao = null;
                }
                return null;
            }
        }

        private static readonly object _lock = new object();

        #endregion

        public CtrlSchedule()
        {
            InitializeComponent();

            _ctrlScheduleConfig = new CtrlScheduleConfig();
            _ctrlScheduleConfig.Dock = DockStyle.Fill;
            _panelConfig.Controls.Add(_ctrlScheduleConfig);
            // Stays disabled until a type other than None is chosen.
            _panelConfig.Enabled = false;
        }

        private void _btnSave_Click(object sender, EventArgs e)
        {
            var schedule = _ctrlScheduleConfig.Schedule;

            // If the schedule is null. The schedule task will be removed from the database.
            if (object.ReferenceEquals(schedule, null))
            {
                // A Guid.Empty Id means nothing was ever stored, so there is nothing to delete.
                if (_scheduleTask.Id != Guid.Empty)
                    Dao?.Delete(_scheduleTask.Id);
            }
            else
            {
                _scheduleTask.Schedule = schedule;
                _scheduleTask.Data = null;

                // Add new.
                if (_scheduleTask.Id == Guid.Empty && !object.ReferenceEquals(Dao, null))
                {
                    // Storing the returned Id makes the next Save take the Update branch instead
                    // of adding a duplicate.
                    _scheduleTask.Id = Dao.Add(_scheduleTask);
                }
                // Update.
                else
                    Dao?.Update(_scheduleTask);
            }

            // Notify information.
            string msg = "Sync.Offline.Tool.OperationSuccess";
            string caption = "Sync.Offline.Tool.Notify";

            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void _rgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Radio indexes line up with ScheduleType values; index of None disables the editor.
            if (_rgType.SelectedIndex == (int)ScheduleType.None)
                _panelConfig.Enabled = false;
            else
                _panelConfig.Enabled = true;

            _ctrlScheduleConfig.LoadData((ScheduleType)_rgType.SelectedIndex);
        }

        public void LoadData()
        {
            try
            {
                // Only the first stored task is used; an empty list starts a new unsaved task.
                var list = Dao.LoadAll();
                if (list.Count > 0)
                    _scheduleTask = list[0];
                else
                    _scheduleTask = new ScheduleTask<OfflineSyncConfiguration>();
            }
            catch (Exception ex)
            {
                string msg = "Sync.Offline.Tool.ConnectServerFail";
                string caption = "Sync.Offline.Tool.Notify";
                // The whole control stays disabled until a later LoadData succeeds.
                this.Enabled = false;
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                _logger.LogError(ex, "EM-71ECC41F0F5B");

                return;
            }

            this.Enabled = true;
            var schedule = _scheduleTask.Schedule;

            if (!object.ReferenceEquals(schedule, null))
            {
                // When the index changes, this raises SelectedIndexChanged, which resets the
                // editor for the type; the next line must follow so the stored values are applied
                // last.
                _rgType.SelectedIndex = (int)schedule.Type;
                _ctrlScheduleConfig.LoadData(schedule);
            }
        }
    }
}
