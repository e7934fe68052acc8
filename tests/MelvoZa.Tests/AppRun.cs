using System.Text.RegularExpressions;

namespace MelvoZa.Tests
{
    /// <summary>Runs the app as its start program does, in a data folder of its own, on the given commands.</summary>
    public static class AppRun
    {
        public static string NewDataFolder() => Directory.CreateTempSubdirectory("melvoza").FullName;

        /// <summary>Returns the screens the text front printed, the commands echoed between them.</summary>
        public static string Run(string dataFolder, params string[] commands)
        {
            Environment.SetEnvironmentVariable("MELVOZA_DATA", dataFolder);
            Xamarin.Forms.Platform.Text.TextPlatform.SettleTime = TimeSpan.FromSeconds(2);
            var output = new StringWriter();
            Exception error = null;
            var ui = new Thread(() =>
            {
                try { MelvoZa.Start.Program.Run(new StringReader(string.Join("\n", commands) + "\n"), output); }
                catch (Exception e) { error = e; }
            });
            ui.Start();
            if (!ui.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException(output.ToString());
            if (error != null) throw error;
            return output.ToString();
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
