using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mTubeGrabber.Tests
{
    /// <summary>
    /// Points Mono's registry at a folder of the test run's own and empties the program's key, so
    /// every test starts as a first run.
    /// </summary>
    public static class Isolation
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "mTubeGrabber.Tests." + Guid.NewGuid().ToString("N"));

        static Isolation()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
        }

        public static void Reset()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\Northwind Labs\mTubeGrabber", false);
            General.CultureFile = "";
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
