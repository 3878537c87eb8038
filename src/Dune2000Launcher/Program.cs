using System;
using System.IO;
using System.Windows.Forms;

namespace Dune2000Launcher
{
    static class Program
    {
        /// <summary>
        /// The launcher's own folder, ending with a directory separator. Every button's program is
        /// started from here.
        /// </summary>
        public static string path = Application.StartupPath + Path.DirectorySeparatorChar;

        [STAThread]
        static void Main()
        {
            Application.Run(new LauncherForm());
        }
    }
}
