/*
 * Starts the tool: it fixes the working directory, loads configuration and logging, and applies
 * the skin. If another process with the same name is already running, it brings that window to the
 * front and exits; otherwise it runs FrmMain on the STA main thread. Exceptions thrown during
 * startup or from the message loop are logged and shown in a message box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Common;
using PELDEBEX.Utils.Configuration;
using PELDEBEX.Utils.LogProvider;
using PELDEBEX.ServerCluster.Sync.Offline.Tool.Properties;
using Environment = System.Environment;
using PELDEBEX.Library.WindowsAPI;

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool;

public class Program
{
    private static ILogger _logger;

    [STAThread]
    public static void Main()
    {
        // Relative paths then resolve against the executable's folder, even when the tool is
        // started from a shortcut or from another directory.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

        // Configuration and logging must be set up before the logger is created on the next line.
        InitConfiguration();

        _logger = AppLogger.CreateLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
        // Logs the process bitness: an 8-byte pointer size is logged as 64, any other size as 32.
        _logger.LogInformation(nameof(IntPtr.Size) + " => {SIZE}", IntPtr.Size == 8 ? 64 : 32);
        try
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            WindowsAPI.disableProcessWindowsGhosting();

            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXICompact);

            // Returns without opening a window when another instance was found.
            if (!CheckRunningInstance())
                return;

            _logger.LogInformation("{MESSAGE}", "Application start");

            Thread.CurrentThread.Name = "Main Thread";

            //// start the Application.
            Application.Run(new FrmMain());
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "{MESSAGE}", "Unhandle exception");
            XtraMessageBox.Show(exception.Message, "Unhandle exception");
        }
    }

    private static bool CheckRunningInstance()
    {
        var currentProcess = Process.GetCurrentProcess();

        // The list can include the current process itself, so an empty list or a list holding only
        // the current Id both mean no other instance is running.
        var runningProcesses = Process.GetProcessesByName("Sync.Offline.Tool");
        if (runningProcesses.Length == 0)
            return true;
        foreach (var runningProcess in runningProcesses)
            if (runningProcess.Id != currentProcess.Id)
            {
                var mainWindowHandle = runningProcess.MainWindowHandle;
                if (mainWindowHandle != IntPtr.Zero)
                    try
                    {
                        WindowsAPI.moveToFront(mainWindowHandle);
                    }
                    catch (Exception exception)
                    {
                        _logger.LogError(exception, "Can't move the process window to front => {handle}",
                            mainWindowHandle);
                    }

                // Returns false for the first other instance found, even when it has no main
                // window or moving it to the front failed.
                return false;
            }

        return true;
    }

    private static void InitConfiguration()
    {
        GlobalConfigurationUtils.InitConfiguration(Resources.AppSettings);
        LogProviderUtils.InitLogging();
    }
}
