// Stand-in for Xamarin.Essentials (its netstandard build throws for these): SecureStorage keeps its
// values in SecureStorage.json (plain JSON, not encrypted) in the app's data folder: $MELVOZA_DATA if
// that variable is set, else LocalApplicationData/<entry assembly name>. Map.OpenAsync hands a geo:
// URI ("geo:lat,lon?q=name") to the platform through Xamarin.Forms' Device.OpenUri.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly object gate = new object();

        /// <summary>The stored value, or null when there is none.</summary>
        public static Task<string> GetAsync(string key)
        {
            CheckKey(key);
            lock (gate)
                return Task.FromResult(Load().TryGetValue(key, out string value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            CheckKey(key);
            if (value == null) throw new ArgumentNullException(nameof(value));
            lock (gate)
            {
                var values = Load();
                values[key] = value;
                Save(values);
            }
            return Task.CompletedTask;
        }

        /// <summary>True when there was a value to remove.</summary>
        public static bool Remove(string key)
        {
            CheckKey(key);
            lock (gate)
            {
                var values = Load();
                if (!values.Remove(key))
                    return false;
                Save(values);
                return true;
            }
        }

        static void CheckKey(string key)
        {
            if (string.IsNullOrWhiteSpace(key)) throw new ArgumentNullException(nameof(key));
        }

        static string FilePath
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("MELVOZA_DATA");
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        Assembly.GetEntryAssembly()?.GetName().Name ?? "App");
                return Path.Combine(folder, "SecureStorage.json");
            }
        }

        static Dictionary<string, string> Load()
        {
            string path = FilePath;
            return File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        static void Save(Dictionary<string, string> values)
        {
            string path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
        }
    }

    public static class Map
    {
        /// <summary>Opens the place in the platform's map app (navigation mode is not carried by a geo: URI).</summary>
        public static Task OpenAsync(Location location, MapLaunchOptions options)
        {
            if (location == null) throw new ArgumentNullException(nameof(location));
            string uri = string.Format(CultureInfo.InvariantCulture, "geo:{0},{1}", location.Latitude, location.Longitude);
            if (!string.IsNullOrEmpty(options?.Name))
                uri += "?q=" + Uri.EscapeDataString(options.Name);
#pragma warning disable CS0618 // Forms 5 marks OpenUri obsolete in favour of Essentials' Launcher; this is the platform's way here.
            Device.OpenUri(new Uri(uri));
#pragma warning restore CS0618
            return Task.CompletedTask;
        }
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class MapLaunchOptions
    {
        public string Name { get; set; }
        public NavigationMode NavigationMode { get; set; }
    }

    public enum NavigationMode
    {
        Default,
        Driving
    }
}
