// Stand-in for Mono.Android (Xamarin.Android), which no registry here serves. The app's files lie beside the built
// app: AndroidManifest.xml, Assets/ and Resources/drawable/. The main thread's looper is a SynchronizationContext
// that Instrumentation pumps.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        /// <summary>
        /// Releases nothing, because no Java peer stands behind these objects.
        /// </summary>
        public void Dispose() => Dispose(true);

        protected virtual void Dispose(bool disposing) { }

        public void UnregisterFromRuntime() { }
    }
}

namespace Java.IO
{
    /// <summary>
    /// This class derives from System.IO.FileNotFoundException, so a catch for that type takes it
    /// here. In Xamarin.Android it derives from Java.IO.IOException, and such a catch misses it.
    /// </summary>
    public class FileNotFoundException : System.IO.FileNotFoundException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}

namespace Android.Runtime
{
    /// <summary>Names the app's Resource class, whose ids the app's resources are found by.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) => FullName = fullName;
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        internal static string AppDirectory => AppContext.BaseDirectory;

        public string PackageName
            => (string)XDocument.Load(Path.Combine(AppDirectory, "AndroidManifest.xml")).Root.Attribute("package");

        public Res.Resources Resources { get; } = new Res.Resources();
        public Res.AssetManager Assets { get; } = new Res.AssetManager();
    }
}

namespace Android.Content.Res
{
    public class AssetManager
    {
        public Stream Open(string fileName)
        {
            var path = Path.Combine(Context.AppDirectory, "Assets", fileName);
            if (!File.Exists(path)) throw new Java.IO.FileNotFoundException(fileName);
            return File.OpenRead(path);
        }
    }

    public class Resources
    {
        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        /// <summary>The nested class of the app's Resource class (found through its ResourceDesigner attribute).</summary>
        private static Type ResourceClass(string defType)
        {
            var designer = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => new { Assembly = a, Attribute = a.GetCustomAttribute<Android.Runtime.ResourceDesignerAttribute>() })
                .First(a => a.Attribute != null);
            return designer.Assembly.GetType(designer.Attribute.FullName + "+" + char.ToUpper(defType[0]) + defType.Substring(1));
        }

        /// <summary>
        /// defPackage is ignored, and names are looked up only in the app's own Resource class.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
            => (int?)ResourceClass(defType)?.GetField(name)?.GetValue(null) ?? 0;

        public Stream OpenRawResource(int id)
        {
            // Only drawable ids are found. The file opened is any file in Resources/drawable named
            // after the field, whatever its extension.
            var name = ResourceClass("drawable")?.GetFields().FirstOrDefault(f => (int)f.GetValue(null) == id)?.Name;
            var path = name == null ? null : Directory.GetFiles(Path.Combine(Context.AppDirectory, "Resources", "drawable"), name + ".*").FirstOrDefault();
            if (path == null) throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return File.OpenRead(path);
        }
    }
}

namespace Android.App
{
    public class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; } = new Application();
    }

    public class Activity : Android.Content.Context
    {
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        internal void PerformCreate(Android.OS.Bundle bundle) => OnCreate(bundle);
    }

    /// <summary>Starts activities as Android does, on a main thread whose looper runs posted work.</summary>
    public class Instrumentation
    {
        private readonly MainLooper _looper = new MainLooper();

        public void CallActivityOnCreate(Activity activity, Android.OS.Bundle icicle)
        {
            // Posted work runs on the thread that calls this or WaitForIdleSync, and only while
            // they pump. WaitForIdleSync stops once 100 ms pass with nothing posted.
            SynchronizationContext.SetSynchronizationContext(_looper);
            activity.PerformCreate(icicle);
            WaitForIdleSync();
        }

        /// <summary>Runs the work posted to the main thread until none comes for a short while.</summary>
        public void WaitForIdleSync()
        {
            while (_looper.Queue.TryTake(out var work, 100)) work();
        }

        private sealed class MainLooper : SynchronizationContext
        {
            public readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

            public override void Post(SendOrPostCallback d, object state) => Queue.Add(() => d(state));
        }
    }
}

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Android.Content.Context context) => Context = context;

        public Android.Content.Context Context { get; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Android.Content.Context context) : base(context) { }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; }
            public int Height { get; }
        }
    }
}

namespace Android.Widget
{
    public class LinearLayout : Android.Views.ViewGroup
    {
        public LinearLayout(Android.Content.Context context) : base(context) { }

        public new class LayoutParams : Android.Views.ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }
}
