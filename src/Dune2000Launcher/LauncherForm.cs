/*
 * Each button on the form starts a program from the folder in Program.path through ProcessStart,
 * and most buttons then close the launcher. If a start throws, a message box shows the error with
 * the file name appended. Program.path is joined to file names with no separator added, so it
 * needs to end with one.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using BrareTro.Forms;

namespace Dune2000Launcher
{
    public partial class LauncherForm : TForm
    {
        public LauncherForm()
        {
            InitializeComponent();
        }

        private void PlayOnlineButton_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStart(Program.path + "cncnet5.exe");
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + " cncnet5.exe");
            }
            // This runs even when starting the program failed, so the launcher closes after the
            // message box is dismissed.
            Application.Exit();
        }

        private void SkirmishButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If dune2000-spawn.exe is present, cncnet5.exe is started in skirmish mode;
                // otherwise it is started with -update instead.
                if (File.Exists(Program.path + "dune2000-spawn.exe"))
                    ProcessStart(Program.path + "cncnet5.exe", "-noupdate -skirmish");
                else
                {
                    ProcessStart(Program.path + "cncnet5.exe", "-update");
                    // Returning here skips Application.Exit, so the launcher stays open while the
                    // update runs.
                    return;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + " cncnet5.exe");
            }
            Application.Exit();
        }

        /// <summary>
        /// Unlike the other launch buttons, this one never calls Application.Exit, so the launcher
        /// stays open after the settings program starts.
        /// </summary>
        private void SettingsButton_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStart(Program.path + "dune2000config.exe");
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + " dune2000config.exe");
            }
        }


        private void MapEditorButton_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStart(Program.path + "Map and Mission Editor" + Path.DirectorySeparatorChar + "D2kEditor.exe");
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + " - Map and Mission Editor" + Path.DirectorySeparatorChar + "D2kEditor.exe");
            }
            Application.Exit();
        }

        private void MissionLauncherButton_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStart(Program.path + "MissionLauncher.exe");
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + " MissionLauncher.exe");
            }
            Application.Exit();
        }

        private void Exit1Button_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Passing null tells the two-argument overload to leave Arguments unset.
        /// </summary>
        public static void ProcessStart(string fileName)
        {
            ProcessStart(fileName, null);
        }

        public static void ProcessStart(string fileName, string args)
        {
            ProcessStartInfo p = new ProcessStartInfo();
            p.UseShellExecute = true;
            // The started program runs with its own folder as the working directory, so paths it
            // resolves relative to that folder land next to the executable rather than next to the
            // launcher.
            p.WorkingDirectory = Path.GetDirectoryName(fileName);
            p.FileName = fileName;
            // Null and empty strings both leave Arguments at its default, so the program starts
            // with no command-line arguments.
            if (args != null && args.Length > 0)
                p.Arguments = args;
            Process.Start(p);
        }

        private void Dunebutton_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStart(Program.path + "dune2000.exe");
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + " dune2000.exe");
            }
            Application.Exit();
        }
    }
}
