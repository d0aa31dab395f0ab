// Stand-in for MAUI's Android platform layer (MauiApplication, MauiAppCompatActivity) and for the
// platform services that plain net10.0 lacks: the main thread with its dispatcher, the app-package
// files and the named font sizes. They are set up when the application starts, as MAUI does on a device.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui
{
    public abstract class MauiApplication : Android.App.Application
    {
        protected MauiApplication(IntPtr handle, Android.Runtime.JniHandleOwnership ownership)
            : base(handle, ownership)
        {
        }

        public static MauiApplication Current { get; private set; }

        public IServiceProvider Services { get; private set; }

        public IApplication Application { get; private set; }

        protected abstract MauiApp CreateMauiApp();

        public override void OnCreate()
        {
            PlatformServices.Initialize();
            Current = this;
            var mauiApp = CreateMauiApp();
            Services = mauiApp.Services;
            Application = Services.GetRequiredService<IApplication>();
            base.OnCreate();
        }
    }

    public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        /// <summary>The window the activity shows, with the application's main page.</summary>
        public IWindow Window { get; private set; }

        /// <summary>
        /// Only the cross-platform window is created here. MAUI on Android also builds the page's
        /// Android views and sets them as the activity's content, so nothing draws the page in this
        /// stub.
        /// </summary>
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            var application = MauiApplication.Current;
            Window = application.Application.CreateWindow(new ActivationState(new MauiContext(application.Services)));
            base.OnCreate(savedInstanceState);
        }

        /// <summary>Starts the activity as Android's launcher does.</summary>
        public void Create() => OnCreate(null);
    }

    /// <summary>
    /// The device's main thread: one thread that runs posted work in order, with MAUI's dispatcher,
    /// MainThread and FileSystem pointed at it and at the app's package files.
    /// </summary>
    public static class PlatformServices
    {
        private static readonly BlockingCollection<Action> queue = new();
        private static Thread mainThread;

        public static Thread MainThread => mainThread;

        public static void Initialize()
        {
            lock (queue)
            {
                if (mainThread != null)
                    return;
                mainThread = new Thread(Run) { IsBackground = true, Name = "main" };
                mainThread.Start();
            }

            DispatcherProvider.SetCurrent(new MainDispatcherProvider());
            typeof(ApplicationModel.MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
                .Invoke(null, new object[] { (Func<bool>)(() => Thread.CurrentThread == mainThread), (Action<Action>)Post });
            DependencyService.RegisterSingleton<IFontNamedSizeService>(new AndroidNamedSizes());
            typeof(FileSystem).GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic)!
                .Invoke(null, new object[] { new AppPackageFileSystem() });
        }

        public static void Post(Action action) => queue.Add(action);

        /// <summary>Runs a function on the main thread and hands back its result.</summary>
        public static Task<T> InvokeAsync<T>(Func<T> function)
        {
            if (Thread.CurrentThread == mainThread)
                return Task.FromResult(function());
            var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(() =>
            {
                try { completion.SetResult(function()); }
                catch (Exception e) { completion.SetException(e); }
            });
            return completion.Task;
        }

        private static void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new MainSynchronizationContext());
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e) { Console.Error.WriteLine(e); }
            }
        }

        private class MainSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => PlatformServices.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => InvokeAsync(() => { d(state); return true; }).Wait();
            public override SynchronizationContext CreateCopy() => this;
        }

        private class MainDispatcherProvider : IDispatcherProvider
        {
            private readonly IDispatcher dispatcher = new MainDispatcher();
            /// <summary>
            /// Hands out the main thread's dispatcher on every thread, whereas MAUI on Android
            /// gives null on a thread that has no looper.
            /// </summary>
            public IDispatcher GetForCurrentThread() => dispatcher;
        }

        private class MainDispatcher : IDispatcher
        {
            public bool IsDispatchRequired => Thread.CurrentThread != mainThread;

            public bool Dispatch(Action action)
            {
                Post(action);
                return true;
            }

            public bool DispatchDelayed(TimeSpan delay, Action action)
            {
                Task.Delay(delay).ContinueWith(_ => Post(action));
                return true;
            }

            public IDispatcherTimer CreateTimer() => new MainDispatcherTimer();
        }

        private class MainDispatcherTimer : IDispatcherTimer
        {
            private Timer timer;

            public TimeSpan Interval { get; set; }
            public bool IsRepeating { get; set; } = true;
            public bool IsRunning => timer != null;

            public event EventHandler Tick;

            public void Start()
            {
                Stop();
                timer = new Timer(_ => Post(OnTick), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
            }

            public void Stop()
            {
                timer?.Dispose();
                timer = null;
            }

            private void OnTick()
            {
                if (timer != null)
                    Tick?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Android's named font sizes, in scaled pixels.</summary>
        private class AndroidNamedSizes : IFontNamedSizeService
        {
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
            {
                NamedSize.Micro => 10,
                NamedSize.Medium => 17,
                NamedSize.Large => 22,
                NamedSize.Body or NamedSize.Subtitle => 16,
                NamedSize.Title => 24,
                NamedSize.Caption => 12,
                _ => 14
            };
        }

        /// <summary>App-package files are the files MAUI packs into the app, beside the app's assembly.</summary>
        private class AppPackageFileSystem : IFileSystem
        {
            private static string PackagePath(string filename) => Path.Combine(AppContext.BaseDirectory, filename);

            /// <summary>
            /// This is the system temp folder, whereas on Android it is the app's own cache folder.
            /// </summary>
            public string CacheDirectory => Path.GetTempPath();
            /// <summary>
            /// App data here share the folder of the package files, whereas on Android
            /// AppDataDirectory is the app's private files folder, apart from the package.
            /// </summary>
            public string AppDataDirectory => AppContext.BaseDirectory;

            /// <summary>
            /// MAUI on Android opens these files from the APK's assets, not from the file system.
            /// </summary>
            public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(PackagePath(filename)));
            public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(PackagePath(filename)));
        }
    }
}
