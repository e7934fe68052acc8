// Stand-in for Akavache (not served here): BlobCache.UserAccount keeps objects by key in one JSON
// file (Newtonsoft.Json), UserAccount.json, in the app's data folder: $MELVOZA_DATA if that
// variable is set, else LocalApplicationData/<BlobCache.ApplicationName>. Each entry remembers its
// type's name, so GetAllObjects<T> returns the objects stored as T. The calls return observables
// like Akavache's; GetObject of a key that is not there fails with KeyNotFoundException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Akavache
{
    public static class BlobCache
    {
        static string applicationName;

        public static string ApplicationName
        {
            get => applicationName ?? throw new InvalidOperationException("Set BlobCache.ApplicationName before using the cache.");
            set => applicationName = value;
        }

        public static JsonFileBlobCache UserAccount { get; } = new JsonFileBlobCache("UserAccount.json");

        internal static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("MELVOZA_DATA");
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ApplicationName);
                return folder;
            }
        }
    }

    public sealed class JsonFileBlobCache
    {
        readonly string fileName;
        readonly object gate = new object();

        internal JsonFileBlobCache(string fileName) => this.fileName = fileName;

        public IObservable<Unit> InsertObject<T>(string key, T value) => Run(() =>
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            lock (gate)
            {
                var entries = Load(out string path);
                entries[key] = new Entry { Type = typeof(T).FullName, Value = value == null ? JValue.CreateNull() : JToken.FromObject(value) };
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonConvert.SerializeObject(entries, Formatting.Indented));
            }
            return Unit.Default;
        });

        public IObservable<T> GetObject<T>(string key) => Run(() =>
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            lock (gate)
            {
                if (!Load(out _).TryGetValue(key, out Entry entry))
                    throw new KeyNotFoundException($"The given key '{key}' was not present in the cache.");
                return entry.Value.ToObject<T>();
            }
        });

        public IObservable<IEnumerable<T>> GetAllObjects<T>() => Run(() =>
        {
            lock (gate)
            {
                return (IEnumerable<T>)Load(out _).Values
                    .Where(e => e.Type == typeof(T).FullName)
                    .Select(e => e.Value.ToObject<T>())
                    .ToList();
            }
        });

        Dictionary<string, Entry> Load(out string path)
        {
            path = Path.Combine(BlobCache.DataFolder, fileName);
            return File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, Entry>>(File.ReadAllText(path)) ?? new Dictionary<string, Entry>()
                : new Dictionary<string, Entry>();
        }

        // The work is done at the call, as Akavache does; the observable gives its result or error.
        static IObservable<TResult> Run<TResult>(Func<TResult> work)
        {
            try
            {
                return Observable.Return(work());
            }
            catch (Exception e)
            {
                return Observable.Throw<TResult>(e);
            }
        }

        sealed class Entry
        {
            public string Type { get; set; }
            public JToken Value { get; set; }
        }
    }
}
