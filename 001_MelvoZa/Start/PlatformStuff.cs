using System;
using System.IO;
using MelvoZa.Interfaces;

namespace MelvoZa.Start
{
    /// <summary>
    /// Files live in the app's data folder: MELVOZA_DATA when set, else MelvoZa in the user's local
    /// application data. The base URL is the setting MELVOZA_BASE_URL, else the services' portal.
    /// </summary>
    public class PlatformStuff : IPlatformStuff
    {
        public static string DataFolder =>
            Environment.GetEnvironmentVariable("MELVOZA_DATA")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelvoZa");

        public string GetLocalFilePath(string filename)
        {
            Directory.CreateDirectory(DataFolder);
            return Path.Combine(DataFolder, filename);
        }

        public string GetBaseUrl() =>
            Environment.GetEnvironmentVariable("MELVOZA_BASE_URL") ?? "https://clientportal.example:8006/GarbeVex/";
    }
}
