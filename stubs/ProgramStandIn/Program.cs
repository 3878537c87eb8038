// Stand-in for the game's own programs that the launcher starts (cncnet5.exe, dune2000.exe,
// dune2000config.exe, MissionLauncher.exe, D2kEditor.exe, dune2000-spawn.exe), which this
// project can't have. It only records how it was started.
using System;
using System.IO;

static class Program
{
    static void Main(string[] args)
    {
        // Its own file name, its arguments and its working directory, tab-separated.
        string line = Path.GetFileName(typeof(Program).Assembly.Location) + "\t" + string.Join(" ", args) + "\t" + Environment.CurrentDirectory;
        File.AppendAllText("launched.log", line + Environment.NewLine);
        Console.WriteLine(line);
    }
}
