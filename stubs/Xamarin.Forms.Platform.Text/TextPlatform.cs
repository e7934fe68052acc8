// Stand-in for the Xamarin.Forms platform (renderers): what Forms.Init sets up on a phone, headless.
// One UI thread runs a loop of posted actions and timers (Device.BeginInvokeOnMainThread, StartTimer,
// a SynchronizationContext for awaits); Device.PlatformServices, Device.Info, the idiom, the system
// styles and an animation ticker (animations jump to their end) are set; Page alerts and action
// sheets (MessagingCenter) are kept for the text front (TextFront.cs), which prints and answers them.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Text
{
    public static partial class TextPlatform
    {
        static readonly object gate = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<(long due, long seq, TimeSpan interval, Func<bool> callback)> timers = new List<(long, long, TimeSpan, Func<bool>)>();
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static readonly object subscriber = new object();
        static readonly List<object> dialogs = new List<object>(); // AlertArguments / ActionSheetArguments / PromptArguments, UI thread only
        static Thread uiThread;
        static long timerSeq, lastActivity;
        static int asyncOps, httpInFlight;
        static bool running, initialized;

        /// <summary>Where OpenUri and the screens are printed (Run sets it; Console.Out before).</summary>
        public static TextWriter Output { get; set; } = Console.Out;

        /// <summary>Makes the calling thread the UI thread and sets up Forms on the headless platform.</summary>
        public static void Init()
        {
            uiThread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            if (initialized)
                return;
            initialized = true;
            Device.PlatformServices = new TextPlatformServices();
            Device.Info = new TextDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlags(new string[0]);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, TextSystemResources>();
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (p, a) => Post(() => dialogs.Add(a)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (p, a) => Post(() => dialogs.Add(a)));
            MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (p, a) => Post(() => dialogs.Add(a)));
            DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
        }

        internal static bool OnUiThread => Thread.CurrentThread == uiThread;
        static long Now => clock.ElapsedMilliseconds;

        internal static void Post(Action action)
        {
            lock (gate) { queue.Enqueue(action); Monitor.PulseAll(gate); }
        }

        internal static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (gate) { timers.Add((Now + (long)interval.TotalMilliseconds, timerSeq++, interval, callback)); Monitor.PulseAll(gate); }
        }

        internal static void WriteLine(string text)
        {
            lock (gate) { Output.WriteLine(text); Output.Flush(); lastActivity = Now; }
        }

        // Runs posted actions and due timers on the UI thread until stop() says so; idle() is called
        // when the queue is empty after something ran, and every 200 ms (for changes made off the UI thread).
        static void Pump(Func<bool> stop, Action idle)
        {
            bool dirty = true;
            long nextPoll = 0;
            while (!stop())
            {
                Action action = null;
                lock (gate)
                {
                    if (queue.Count > 0)
                        action = queue.Dequeue();
                    else if (timers.Count > 0)
                    {
                        var t = timers.OrderBy(x => x.due).ThenBy(x => x.seq).First();
                        if (t.due <= Now)
                        {
                            timers.Remove(t);
                            action = () => { if (t.callback()) StartTimer(t.interval, t.callback); };
                        }
                    }
                    running = action != null;
                }
                if (action != null)
                {
                    try { action(); }
                    catch (Exception e) { Console.Error.WriteLine("! unhandled on the UI thread: " + e); }
                    lock (gate) { running = false; lastActivity = Now; }
                    dirty = true;
                    continue;
                }
                if (dirty || Now >= nextPoll)
                {
                    dirty = false;
                    nextPoll = Now + 200;
                    try { idle(); }
                    catch (Exception e) { Console.Error.WriteLine("! front: " + e); }
                }
                lock (gate)
                {
                    if (queue.Count > 0 || stop())
                        continue;
                    long wake = nextPoll;
                    foreach (var t in timers)
                        wake = Math.Min(wake, t.due);
                    Monitor.Wait(gate, (int)Math.Max(1, wake - Now));
                }
            }
        }

        /// <summary>How long the app must be quiet before the next input line is taken.</summary>
        public static TimeSpan SettleTime { get; set; } =
            TimeSpan.FromMilliseconds(int.TryParse(Environment.GetEnvironmentVariable("TEXT_FRONT_SETTLE_MS"), out int ms) ? ms : 500);

        /// <summary>The longest wait for quiet before the next input line is taken anyway.</summary>
        public static TimeSpan MaxWait { get; set; } = TimeSpan.FromSeconds(30);

        // Quiet: nothing queued or running, no async void handler and no HTTP request pending (unless a
        // dialog waits for its answer), and nothing ran or was printed for SettleTime.
        static void WaitIdle()
        {
            var start = Now;
            while (Now - start < MaxWait.TotalMilliseconds)
            {
                lock (gate)
                {
                    bool waiting = dialogs.Count > 0;
                    if (queue.Count == 0 && !running && (waiting || (asyncOps == 0 && httpInFlight == 0))
                        && Now - lastActivity >= SettleTime.TotalMilliseconds)
                        return;
                }
                Thread.Sleep(20);
            }
        }

        sealed class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => TextPlatform.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (OnUiThread) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    TextPlatform.Post(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }

            public override void OperationStarted() => Interlocked.Increment(ref asyncOps);
            public override void OperationCompleted() => Interlocked.Decrement(ref asyncOps);
            public override SynchronizationContext CreateCopy() => this;
        }

        // Counts HTTP requests in flight (HttpClient's diagnostic events), so input waits for the server.
        sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.Request") Interlocked.Increment(ref httpInFlight);
                else if (e.Key == "System.Net.Http.Response") Interlocked.Decrement(ref httpInFlight);
                lock (gate) lastActivity = Now;
            }

            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }

        sealed class TextPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => !OnUiThread;
            public string RuntimePlatform => Device.Android;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action) => Post(action);
            public void StartTimer(TimeSpan interval, Func<bool> callback) => TextPlatform.StartTimer(interval, callback);
            public void OpenUriAction(Uri uri) => WriteLine("open " + uri);
            public Ticker CreateTicker() => new TextTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input)
            {
                using (var md5 = MD5.Create())
                    return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: case NamedSize.Caption: return 12;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Subtitle: return 16;
                    case NamedSize.Header: return 20;
                    case NamedSize.Title: return 24;
                    default: return 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;
            /// <summary>
            /// The cancellation token is not passed on here, so cancelling an image load has no
            /// effect; on a non-success status HttpClient.GetStreamAsync throws, where the Android
            /// platform returns a null stream.
            /// </summary>
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri);
            public IIsolatedStorageFile GetUserStoreForApplication() => new TextStorage();
            public void QuitApplication() => Post(() => quitting = true);
            /// <summary>
            /// Every view measures 0 by 0 in this stub, where a real platform measures the native
            /// control, so a view sized to its content gets no size from it.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));
        }

        // The application's store (UriImageSource keeps its cache there): a folder of the temp directory.
        sealed class TextStorage : IIsolatedStorageFile
        {
            /// <summary>
            /// One fixed folder under the temp directory, shared by every process and every data
            /// folder on the machine, where a device gives each app its own private store.
            /// </summary>
            static readonly string Root = Path.Combine(Path.GetTempPath(), "xamarin-forms-text-store");
            static string Full(string path) => Path.Combine(Root, path);
            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
                return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
            }
        }

        sealed class TextDeviceInfo : DeviceInfo
        {
            public TextDeviceInfo() => CurrentOrientation = DeviceOrientation.Portrait;
            /// <summary>
            /// A fixed portrait phone screen: on Android these sizes come from the display, and the
            /// orientation follows rotation, while here it is set once in the constructor.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 3;
        }

        // Animations finish at once (SystemEnabled false); kinetic ones are stepped every 16 ms.
        sealed class TextTicker : Ticker
        {
            int generation;
            public override bool SystemEnabled => false;

            protected override void EnableTimer()
            {
                int mine = ++generation;
                TextPlatform.StartTimer(TimeSpan.FromMilliseconds(16), () => { if (mine == generation) SendSignals(); return mine == generation; });
            }

            protected override void DisableTimer() => generation++;
        }

        sealed class TextSystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                Style LabelStyle(double size) => new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
                return new ResourceDictionary
                {
                    [Device.Styles.TitleStyleKey] = LabelStyle(24),
                    [Device.Styles.SubtitleStyleKey] = LabelStyle(16),
                    [Device.Styles.BodyStyleKey] = LabelStyle(14),
                    [Device.Styles.ListItemTextStyleKey] = LabelStyle(16),
                    [Device.Styles.ListItemDetailTextStyleKey] = LabelStyle(14),
                    [Device.Styles.CaptionStyleKey] = LabelStyle(12),
                };
            }
        }
    }
}
