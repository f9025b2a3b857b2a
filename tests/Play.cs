using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Runs the player on the real scene with a typed session, as a player would, each run in a save
// folder of its own; returns what it printed.
static class Play
{
    static readonly string root = FindRoot();

    static string FindRoot()
    {
        var dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Assembly-CSharp.csproj"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }

    public static string Run(string session, string saves = null)
    {
        saves = saves ?? Directory.CreateTempSubdirectory("studio").FullName;
        var info = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "Player.dll"), Path.Combine(root, "src", "scene.json") })
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = root,
        };
        info.Environment["UNITY_PERSISTENT_DATA_PATH"] = saves;
        info.Environment["UNITY_RANDOM_SEED"] = "1";
        using var p = Process.Start(info);
        var err = p.StandardError.ReadToEndAsync();
        var output = p.StandardOutput.ReadToEndAsync();
        p.StandardInput.Write(session.Replace("\n    ", "\n").Trim() + "\nquit\n");
        p.StandardInput.Close();
        p.WaitForExit();
        return output.Result + err.Result;
    }

    // n steps of that many seconds, each closing what pauses the game as a player closes it (the
    // month's newspaper, the trade show, the awards); the presses do nothing when none is showing.
    public static string Steps(int n, int seconds) => string.Concat(Enumerable.Repeat(
        "run " + seconds + "\npress NewsClose\npress ExitBooth\npress AwardNext1\npress AwardNext2\npress AwardNext3\npress AwardNext4\npress AwardNext5\npress AwardNext6\n", n));

    // The value that "show X" printed, the last time it did.
    public static string Value(string output, string what)
    {
        var line = output.Split('\n').Last(l => l.StartsWith(what + " = ") || l.StartsWith(what + " ("));
        return line.StartsWith(what + " = ") ? line.Substring(what.Length + 3).Trim() : line.Substring(what.Length).Trim();
    }

    public static double Number(string output, string what)
    {
        return double.Parse(Value(output, what), System.Globalization.CultureInfo.InvariantCulture);
    }
}
