using System;
using System.Windows.Forms;

namespace mTubeGrabber
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread()]
        static void Main()
        {
            // Blocks until the main window closes, after which the process exits.
            Application.Run(new frmMain());
        }
    }
}
