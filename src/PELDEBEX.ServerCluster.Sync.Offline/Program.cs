/*
 * Starts the offline sync application by running FrmMain on the STA main thread. If another
 * process named OfflineSync is found, it brings that process's main window to the front and exits
 * without opening a second window. Any exception during startup or from Application.Run is logged
 * and shown in a message box.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using log4net;

using DevExpress.XtraEditors;

using PELDEBEX.Library.WindowsAPI;

#endregion

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    public class Program
    {
		#region Sub-Classes

		#endregion

		#region Constants

		#endregion

		#region Member Variables

		private static readonly ILog m_logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		#endregion

		#region Event Member Variables

		#endregion
    
		#region Constructors

		#endregion

		#region Private Methods

		#endregion

		#region Protected Methods

		#endregion

		#region Public Methods

		[STAThread]
		public static void Main()
		{
			try
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				if (!CheckRunningInstance())
					return;

				m_logger.Info("Launching Offline Sync...");

				Thread.CurrentThread.Name = "Main";
				// Uses the executable's folder as the working directory, so relative paths resolve
				// there however the program was launched.
				Environment.CurrentDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

				Application.Run(new FrmMain());
			}
			catch (Exception ex)
			{
				m_logger.Error("Failed to launch Offline Sync!", ex);
				XtraMessageBox.Show(ex.Message, "Failed to launch Offline Sync!");
			}
		}

		#endregion

		#region Delegates

		#endregion

		#region Member Variable Accessors

		#endregion

		#region Event Member Variable Accessors

		#endregion

		#region Event Handlers

		#endregion

		#region Event Raisers

		#endregion
    
		#region IDisposable Members

		#endregion

		#region ICloneable Members

		#endregion
        
		#region IComparable Members

		#endregion

		#region IEnumerable Members

		#endregion
		
		/// <summary>
		/// Returns true when this process may start. The current process is skipped if it matches
		/// by name. The first other match returns false, whether or not its window could be brought
		/// forward, for example when it has no main window handle.
		/// </summary>
		private static bool CheckRunningInstance()
		{
			Process current = Process.GetCurrentProcess();
			Process[] processes = Process.GetProcessesByName("OfflineSync");
			if (processes.Length == 0)
				return true;

			foreach (Process process in processes)
			{
				if (process.Id == current.Id)
					continue;

				IntPtr hWnd = process.MainWindowHandle;
				if (hWnd != IntPtr.Zero)
				{
					try
					{
						WindowsAPI.moveToFront(hWnd);
					}
					catch (Exception ex)
					{
						m_logger.Error(String.Format("Failed to move Windows handle: {0} to front!", hWnd), ex);
					}
				}

				return false;
			}

			return true;
		}
    }
}
