using System.Diagnostics;
using System.Text.RegularExpressions;

namespace MelvoZa.Tests
{
    /// <summary>Runs the app as its start program does, in a data folder of its own, on the given commands.</summary>
    public static class AppRun
    {
        public static string NewDataFolder() => Directory.CreateTempSubdirectory("melvoza").FullName;

        /// <summary>Starts the app's start program in a process of its own (as a phone starts the app) on the
        /// data folder, types the commands ("wait n" pauses the typing n seconds) and returns what the text
        /// front printed. The camera and gallery
        /// give the data folder's photo.png.</summary>
        public static string Run(string dataFolder, params string[] commands)
        {
            string start = Path.Combine(AppContext.BaseDirectory.Replace(Path.Combine("tests", "MelvoZa.Tests"), Path.Combine("001_MelvoZa", "Start")), "MelvoZa.Start.dll");
            var info = new ProcessStartInfo("dotnet", start) { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            info.Environment["MELVOZA_DATA"] = dataFolder;
            info.Environment["MELVOZA_PHOTO"] = Path.Combine(dataFolder, "photo.png");
            info.Environment["TEXT_FRONT_SETTLE_MS"] = "1500";
            using var app = Process.Start(info);
            var output = app.StandardOutput.ReadToEndAsync();
            foreach (string command in commands)
                if (command.StartsWith("wait ")) Thread.Sleep(TimeSpan.FromSeconds(int.Parse(command.Substring(5))));
                else app.StandardInput.WriteLine(command);
            app.StandardInput.Close();
            if (!app.WaitForExit(TimeSpan.FromMinutes(2))) { app.Kill(); throw new TimeoutException(output.Result); }
            return output.Result;
        }

        /// <summary>The last screen printed after the command, or before any command when none is named.</summary>
        public static string Screen(string output, string command = null)
        {
            string part = command == null ? output : output.Substring(output.LastIndexOf("> " + command + "\n") + 2);
            part = part.Split("\n> ")[0];
            var screens = Regex.Split(part, "(?m)^(?==== )");
            return screens.Last(s => s.StartsWith("=== "));
        }
    }
}
