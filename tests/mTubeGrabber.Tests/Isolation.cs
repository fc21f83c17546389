using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Stubs.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mTubeGrabber.Tests
{
    /// <summary>
    /// Points Mono's user registry at a folder of the test run's own and empties the program's key,
    /// so every test starts as a first run; starts the stand-in server and points http_proxy at it,
    /// as the README's start command does.
    /// </summary>
    public static class Isolation
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "mTubeGrabber.Tests." + Guid.NewGuid().ToString("N"));

        static Isolation()
        {
            typeof(Registry).Assembly.GetType("Microsoft.Win32.KeyHandler").GetField("user_store", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(Folder, "registry"));
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + HttpStub.Start(0) + "/");
            Pocket.StageMilliseconds = 20;
            // As under a debugger: a control touched off the thread that made it throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs", "bin")))
            {
                stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
            }
            Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("STUB_LOG", StubLog);
        }

        /// <summary>What the player and browser stand-ins were asked to open.</summary>
        public static readonly string StubLog = Path.Combine(Folder, "stubs.log");

        /// <summary>Pumps the window's messages until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>The requests the stand-in server saw while the action ran.</summary>
        public static List<string> RequestsDuring(Action action)
        {
            int before = HttpStub.Requests.Count;
            action();
            lock (HttpStub.Requests)
            {
                return HttpStub.Requests.Skip(before).ToList();
            }
        }

        /// <summary>Answers the message boxes the action shows, in turn, and returns their texts.</summary>
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None);
                    if (box != null && shown.Count < answers.Length)
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.DialogResult = answers[shown.Count - 1];
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        public static void Reset()
        {
            Directory.CreateDirectory(Folder);
            File.Delete(StubLog);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Northwind Labs\mTubeGrabber", false);
            General.CultureFile = "";
        }

        /// <summary>A folder of the test run's own, removed with what it holds.</summary>
        public static string RemovedFolder(string name)
        {
            string folder = Path.Combine(Folder, name);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            return folder;
        }

        /// <summary>
        /// The main window as Program.Main shows it.
        /// </summary>
        public static frmMain Open()
        {
            frmMain form = new frmMain();
            form.Show();
            System.Windows.Forms.Application.DoEvents();
            return form;
        }
    }
}
