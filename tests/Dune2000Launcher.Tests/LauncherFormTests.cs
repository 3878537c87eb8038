/*
 * Drives LauncherForm end to end: each test copies the logging executables beside the test build
 * into a fresh temporary folder, points Program.path at it, shows the form and clicks a button
 * through Raise.On. Launched waits for the line the started program appends to launched.log, and
 * the tests compare its name, arguments and working directory, while form.Visible tells whether
 * the click closed the launcher. Parallel runs are off because every test rewrites the static
 * Program.path and shares the one WinForms application state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrareTro.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dune2000Launcher.Tests
{
    public class LauncherFormTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly LauncherForm form = new LauncherForm();

        public LauncherFormTests()
        {
            // The test build lays the stand-in under every launched name into stand-ins/.
            string standIns = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stand-ins");
            foreach (string file in Directory.GetFiles(standIns, "*.exe", SearchOption.AllDirectories))
            {
                // Keeps the part of the path below the source folder, subfolders included, so a
                // file under Map and Mission Editor lands in that same subfolder of folder.
                string copy = folder + file.Substring(standIns.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // The trailing separator matches how Program builds its own value at startup.
            Program.path = folder + Path.DirectorySeparatorChar;
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Application.Exit leaves a quit message that would end the next test's message box.
            Application.DoEvents();
            Directory.Delete(folder, true);
        }

        private void Click(string button)
        {
            Raise.On(form.Controls[button], "OnClick");
        }

        /// <summary>The line that the stand-in wrote in the given subfolder of Program.path.</summary>
        private string Launched(string subfolder = "")
        {
            string log = Path.Combine(folder, subfolder, "launched.log");
            // The program runs in its own process, so this polls every 100 ms for up to 300 tries,
            // 30 seconds, until the log exists and ends with a newline, meaning the whole line is
            // written; if it never appears, the read below throws and fails the test.
            for (int wait = 0; wait < 300 && !(File.Exists(log) && File.ReadAllText(log).EndsWith(Environment.NewLine)); wait++)
                Thread.Sleep(100);
            return File.ReadAllText(log).TrimEnd();
        }

        [Fact]
        public void ShowsTheSevenButtonsWhereTheDesignerPutsThemWithTheirImages()
        {
            // WinForms scales the designer's layout, made for a 6x13 font, to this machine's font.
            SizeF font = form.CurrentAutoScaleDimensions;
            var designed = new[]
            {
                Tuple.Create("PlayOnlineButton", new Rectangle(36, 33, 223, 199)),
                Tuple.Create("SkirmishButton", new Rectangle(289, 33, 223, 199)),
                Tuple.Create("SettingsButton", new Rectangle(289, 262, 223, 199)),
                Tuple.Create("MapEditorButton", new Rectangle(542, 262, 223, 199)),
                Tuple.Create("MissionLauncherButton", new Rectangle(542, 33, 223, 199)),
                Tuple.Create("Exit1Button", new Rectangle(759, 1, 40, 40)),
                Tuple.Create("Dunebutton", new Rectangle(36, 262, 223, 199)),
            };
            foreach (var button in designed)
            {
                var box = (TPictureBox)form.Controls[button.Item1];
                Rectangle r = button.Item2;
                // Each designer rectangle is scaled in float by font width over 6 and height over
                // 13, then rounded: with 7x15 dimensions, (36, 33, 223, 199) becomes (42, 38.08,
                // 260.17, 229.6) and rounds to (42, 38, 260, 230).
                Assert.Equal(Rectangle.Round(new RectangleF(r.X * font.Width / 6, r.Y * font.Height / 13, r.Width * font.Width / 6, r.Height * font.Height / 13)), box.Bounds);
                Assert.True(box.Visible);
                Assert.NotNull(box.BackgroundImage);
                Assert.NotNull(box.TBackgroundImageHover);
                // Same instance, not merely equal: while the mouse is away the shown Image must be
                // the normal image itself.
                Assert.Same(box.TBackgroundImage, box.Image);
                Assert.NotNull(box.Image);
            }
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.NotNull(form.BackgroundImage);
            Assert.NotNull(form.Icon);
        }

        [Theory]
        [InlineData("PlayOnlineButton", "cncnet5.exe\t")]
        [InlineData("MissionLauncherButton", "MissionLauncher.exe\t")]
        [InlineData("Dunebutton", "dune2000.exe\t")]
        [InlineData("SkirmishButton", "cncnet5.exe\t-noupdate -skirmish")]
        public void StartsItsProgramInTheLauncherFolderAndCloses(string button, string started)
        {
            Click(button);
            // started already holds the name and first tab; the working directory is folder
            // without a trailing separator.
            Assert.Equal(started + "\t" + folder, Launched());
            Assert.False(form.Visible);
        }

        [Fact]
        public void SkirmishWithoutSpawnUpdatesAndStaysOpen()
        {
            File.Delete(Path.Combine(folder, "dune2000-spawn.exe"));
            Click("SkirmishButton");
            Assert.Equal("cncnet5.exe\t-update\t" + folder, Launched());
            Assert.True(form.Visible);
        }

        [Fact]
        public void SettingsStartsConfigAndStaysOpen()
        {
            Click("SettingsButton");
            Assert.Equal("dune2000config.exe\t\t" + folder, Launched());
            Assert.True(form.Visible);
        }

        [Fact]
        public void MapEditorStartsInItsOwnFolderAndCloses()
        {
            Click("MapEditorButton");
            Assert.Equal("D2kEditor.exe\t\t" + Path.Combine(folder, "Map and Mission Editor"), Launched("Map and Mission Editor"));
            Assert.False(form.Visible);
        }

        [Fact]
        public void ExitClosesAndStartsNothing()
        {
            Click("Exit1Button");
            Assert.False(form.Visible);
            // Gives any program that was started time to write before checking that no log exists
            // anywhere under folder.
            Thread.Sleep(1000);
            Assert.Empty(Directory.GetFiles(folder, "launched.log", SearchOption.AllDirectories));
        }

        [Theory]
        [InlineData("PlayOnlineButton", "cncnet5.exe", false)]
        [InlineData("SettingsButton", "dune2000config.exe", true)]
        public void AMissingProgramShowsTheErrorThenClosesOrStaysOpen(string button, string program, bool staysOpen)
        {
            File.Delete(Path.Combine(folder, program));
            // The expected text is the message of whatever exception ProcessStart raises for the
            // missing file, plus a space and the file name, so the test does not rest on the
            // platform's wording.
            string expected = Assert.ThrowsAny<Exception>(() => LauncherForm.ProcessStart(Path.Combine(folder, program))).Message + " " + program;
            string shown = null;
            // A WinForms timer ticks on the UI thread, so it still runs inside the message box's
            // modal loop that Click blocks on; it closes the first other open form after reading
            // its text, which lets Click return.
            var dismiss = new System.Windows.Forms.Timer { Interval = 100 };
            dismiss.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        // Mono's message box keeps its text in this field.
                        shown = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                        dismiss.Stop();
                        return;
                    }
                }
            };
            dismiss.Start();
            Click(button);
            dismiss.Dispose();
            Assert.Equal(expected, shown);
            Assert.Equal(staysOpen, form.Visible);
        }
    }
}
