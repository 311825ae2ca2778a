using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELDEBEX.ServerCluster.Sync.Offline.Tool.Tests
{
    /// <summary>
    /// Every test class in "tool" shares one ToolFixture instance.
    /// </summary>
    [CollectionDefinition("tool")]
    public class ToolCollection : ICollectionFixture<ToolFixture>
    {
    }

    /// <summary>
    /// Starts the stand-in sync service (account tester:pa55) and the program as Program.Main starts it,
    /// once a test run (SyncProxy is a process-wide singleton); tests drive its window on its UI thread.
    /// </summary>
    public sealed class ToolFixture : IDisposable
    {
        /// <summary>
        /// The account is passed to the service on its command line as user:password.
        /// </summary>
        public const string User = "tester", Password = "pa55";

        private Process _service;
        private readonly Thread _ui;

        public ToolFixture()
        {
            ServiceFolder = AppDomain.CurrentDomain.BaseDirectory;
            _service = StartService();
            // WinForms needs an STA thread. As a background thread it does not keep the test
            // process alive.
            _ui = new Thread(Program.Main) { IsBackground = true };
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            // This is off the UI thread, because Form is not set yet.
            WaitFor(() => Application.OpenForms.OfType<FrmMain>().Any(), false);
            Form = Application.OpenForms.OfType<FrmMain>().First();
            // Start-up counts as done once the status button is enabled.
            WaitFor(() => Find<Control>("cbtStatus").Enabled);
            StartPage = Ui(() => Find<Control>("pnlPage").Controls[0]);
        }

        public string ServiceFolder { get; }

        public FrmMain Form { get; }

        /// <summary>The page the window opened on.</summary>
        public Control StartPage { get; }

        /// <summary>Stops the service for the length of the action, then starts it again.</summary>
        public void WithoutService(Action action)
        {
            StopService(_service);
            try
            {
                action();
            }
            finally
            {
                // The restart is in finally, so later tests find the service even if the action
                // throws.
                _service = StartService();
            }
        }

        private static Process StartService()
        {
            var service = Process.Start(new ProcessStartInfo("mono", $"OfflineSyncService.exe {User}:{Password}")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The output is read and thrown away so the pipe never fills.
            service.OutputDataReceived += (sender, e) => { };
            service.BeginOutputReadLine();
            // The service counts as up once port 60002 accepts a connection. After 100 failed
            // tries, about 10 s, the SocketException is thrown out.
            for (var tries = 0; ; tries++)
                try
                {
                    using (new TcpClient("127.0.0.1", 60002))
                        return service;
                }
                catch (SocketException) when (tries < 100)
                {
                    Thread.Sleep(100);
                }
        }

        private static void StopService(Process service)
        {
            service.Kill();
            service.WaitForExit();
        }

        /// <summary>Runs on the window's UI thread and waits for the result.</summary>
        public T Ui<T>(Func<T> func) => (T)Form.Invoke(func);

        public void Ui(Action action) => Form.Invoke(action);

        /// <summary>Runs on the UI thread without waiting: for actions that end in a modal message box.</summary>
        public void Post(Action action) => Form.BeginInvoke(action);

        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).First();

        public void Click(string name) => Ui(() => Find<Button>(name).PerformClick());

        /// <summary>
        /// onUi false is for conditions that must not go through Form.Invoke, such as before Form
        /// is set. The default limit is 20 s, polled every 100 ms.
        /// </summary>
        public void WaitFor(Func<bool> condition, bool onUi = true, int seconds = 20)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!(onUi ? Ui(condition) : condition()))
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits for the message box the program opens, closes it and returns its text.</summary>
        public string CloseMessageBox()
        {
            Form box = null;
            // Message boxes are found by a type name containing "MessageBox".
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name.Contains("MessageBox"))) != null, false);
            // mono's message box draws its text itself and keeps it in a field of its own
            var text = string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(field => field.FieldType == typeof(string)).Select(field => field.GetValue(box)));
            // The box is closed on its own thread.
            box.Invoke(new Action(box.Close));
            return text;
        }

        public static void RaiseClick(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        public void Dispose()
        {
            // The window is closed first and its thread given 10 s to end, then the service is
            // stopped.
            Ui(() => Find<Button>("btnExit").PerformClick());
            _ui.Join(10000);
            StopService(_service);
        }
    }
}
