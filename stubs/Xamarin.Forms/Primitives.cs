// Stand-in for Xamarin.Forms (not served here): value types, commands, services and attributes that the app uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public enum FontAttributes { None, Bold, Italic }
    public enum GridUnitType { Absolute, Star, Auto }
    public enum GestureStatus { Started, Running, Completed, Canceled }
    public enum ListViewSelectionMode { None, Single }
    public enum DependencyFetchTarget { GlobalInstance, NewInstance }

    public struct Color
    {
        public Color(double r, double g, double b, double a = 1)
        {
            R = r; G = g; B = b; A = a; IsDefault = false;
        }

        private Color(bool isDefault) : this(-1, -1, -1, -1) => IsDefault = isDefault;

        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }
        public bool IsDefault { get; }

        public static Color FromHex(string hex)
        {
            // Only 6-digit and 8-digit forms are handled here, whereas Xamarin.Forms also accepts
            // the #RGB and #ARGB shorthands.
            hex = hex.TrimStart('#');
            var argb = uint.Parse(hex.Length == 6 ? "FF" + hex : hex, NumberStyles.HexNumber);
            return new Color((argb >> 16 & 255) / 255.0, (argb >> 8 & 255) / 255.0, (argb & 255) / 255.0, (argb >> 24) / 255.0);
        }

        internal static Color Parse(string text)
            => text.StartsWith("#") ? FromHex(text) : (Color)typeof(Color).GetField(text).GetValue(null);

        public override string ToString() => IsDefault ? "Default" : $"[Color: A={A}, R={R}, G={G}, B={B}]";

        public static readonly Color Default = new Color(true);
        public static readonly Color Transparent = new Color(1, 1, 1, 0);
        public static readonly Color White = FromHex("#FFFFFF");
        public static readonly Color Gray = FromHex("#808080");
        public static readonly Color LightGray = FromHex("#D3D3D3");
        public static readonly Color SeaGreen = FromHex("#2E8B57");
        public static readonly Color IndianRed = FromHex("#CD5C5C");
    }

    public struct Thickness
    {
        public Thickness(double uniform) : this(uniform, uniform, uniform, uniform) { }
        public Thickness(double horizontal, double vertical) : this(horizontal, vertical, horizontal, vertical) { }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }

        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }

        public static implicit operator Thickness(double uniform) => new Thickness(uniform);

        internal static Thickness Parse(string text)
        {
            // Only commas split the values here, whereas the Xamarin.Forms converter also accepts
            // spaces between them.
            var v = text.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            return v.Length == 4 ? new Thickness(v[0], v[1], v[2], v[3]) : v.Length == 2 ? new Thickness(v[0], v[1]) : new Thickness(v[0]);
        }
    }

    public struct GridLength
    {
        public GridLength(double value) : this(value, GridUnitType.Absolute) { }

        public GridLength(double value, GridUnitType type)
        {
            Value = value;
            GridUnitType = type;
        }

        public double Value { get; }
        public GridUnitType GridUnitType { get; }

        public static GridLength Auto => new GridLength(1, GridUnitType.Auto);
        public static GridLength Star => new GridLength(1, GridUnitType.Star);

        public static implicit operator GridLength(double absoluteValue) => new GridLength(absoluteValue);

        internal static GridLength Parse(string text)
        {
            if (text == "Auto") return Auto;
            if (!text.EndsWith("*")) return new GridLength(double.Parse(text, CultureInfo.InvariantCulture));
            var factor = text.TrimEnd('*');
            return new GridLength(factor.Length == 0 ? 1 : double.Parse(factor, CultureInfo.InvariantCulture), GridUnitType.Star);
        }
    }

    public struct LayoutOptions
    {
        private LayoutOptions(int alignment, bool expands)
        {
            Alignment = alignment;
            Expands = expands;
        }

        public int Alignment { get; }
        public bool Expands { get; }

        public static readonly LayoutOptions Start = new LayoutOptions(0, false);
        public static readonly LayoutOptions Center = new LayoutOptions(1, false);
        public static readonly LayoutOptions End = new LayoutOptions(2, false);
        public static readonly LayoutOptions Fill = new LayoutOptions(3, false);
        public static readonly LayoutOptions StartAndExpand = new LayoutOptions(0, true);
        public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(1, true);
        public static readonly LayoutOptions EndAndExpand = new LayoutOptions(2, true);
        public static readonly LayoutOptions FillAndExpand = new LayoutOptions(3, true);
    }

    public struct Size
    {
        public Size(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }
        public double Height { get; }
    }

    public struct Rectangle
    {
        public Rectangle(double x, double y, double width, double height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }
    }

    public class Easing
    {
        /// <summary>
        /// An Easing here holds no curve function, unlike Xamarin.Forms, where CubicInOut computes
        /// a value for each point of the animation.
        /// </summary>
        public static readonly Easing CubicInOut = new Easing();
    }

    public abstract class ImageSource
    {
        public static ImageSource FromFile(string file) => new FileImageSource { File = file };

        public static ImageSource FromStream(Func<Stream> stream)
            => new StreamImageSource { Stream = token => Task.FromResult(stream()) };

        /// <summary>
        /// Every string becomes a file source here, whereas Xamarin.Forms turns an absolute
        /// non-file URI into a UriImageSource.
        /// </summary>
        public static implicit operator ImageSource(string source) => FromFile(source);
    }

    public sealed class FileImageSource : ImageSource
    {
        public string File { get; set; }
        public override string ToString() => File;
    }

    public sealed class StreamImageSource : ImageSource
    {
        public Func<CancellationToken, Task<Stream>> Stream { get; set; }
    }

    public sealed class Command : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        public Command(Action<object> execute, Func<object, bool> canExecute = null)
        {
            // A null execute action is accepted here and only fails later, in Execute, whereas
            // Xamarin.Forms throws ArgumentNullException in the constructor.
            _execute = execute;
            _canExecute = canExecute;
        }

        public Command(Action execute, Func<bool> canExecute = null)
            : this(o => execute(), canExecute == null ? (Func<object, bool>)null : o => canExecute()) { }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute?.Invoke(parameter) ?? true;
        public void Execute(object parameter) => _execute(parameter);
        public void ChangeCanExecute() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public static class Device
    {
        public const string Android = "Android";

        /// <summary>The platform that the host's Forms.Init set.</summary>
        public static string RuntimePlatform { get; set; }
    }

    public static class DependencyService
    {
        /// <summary>
        /// Implementations come only from explicit Register calls here, whereas Xamarin.Forms also
        /// finds classes marked with the assembly Dependency attribute.
        /// </summary>
        private static readonly Dictionary<Type, Type> Implementations = new Dictionary<Type, Type>();
        private static readonly Dictionary<Type, object> Instances = new Dictionary<Type, object>();

        public static void Register<T>() where T : class => Register<T, T>();

        public static void Register<T, TImpl>() where T : class where TImpl : class, T
        {
            Implementations[typeof(T)] = typeof(TImpl);
            Instances.Remove(typeof(T));
        }

        public static T Get<T>(DependencyFetchTarget fetchTarget = DependencyFetchTarget.GlobalInstance) where T : class
        {
            if (!Implementations.TryGetValue(typeof(T), out var implementation)) return null;
            if (fetchTarget == DependencyFetchTarget.NewInstance) return (T)Activator.CreateInstance(implementation);
            if (!Instances.TryGetValue(typeof(T), out var instance))
                Instances[typeof(T)] = instance = Activator.CreateInstance(implementation);
            return (T)instance;
        }
    }

    public static class MessagingCenter
    {
        /// <summary>
        /// Subscribers are held by strong references here, so they stay alive until Unsubscribe,
        /// whereas Xamarin.Forms holds them weakly.
        /// </summary>
        private static readonly List<Tuple<object, string, Type, Type, Delegate>> Subscriptions = new List<Tuple<object, string, Type, Type, Delegate>>();

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback) where TSender : class
        {
            lock (Subscriptions) Subscriptions.Add(Tuple.Create(subscriber, message, typeof(TSender), typeof(TArgs), (Delegate)callback));
        }

        public static void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class
        {
            lock (Subscriptions) Subscriptions.RemoveAll(s => s.Item1 == subscriber && s.Item2 == message && s.Item3 == typeof(TSender) && s.Item4 == typeof(TArgs));
        }

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
        {
            List<Tuple<object, string, Type, Type, Delegate>> matching;
            lock (Subscriptions)
                matching = Subscriptions.Where(s => s.Item2 == message && s.Item3.IsAssignableFrom(typeof(TSender)) && s.Item4 == typeof(TArgs)).ToList();
            foreach (var subscription in matching) subscription.Item5.DynamicInvoke(sender, args);
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : Attribute
    {
        public ExportRendererAttribute(Type handler, Type target)
        {
            HandlerType = handler;
            TargetType = target;
        }

        public Type HandlerType { get; }
        public Type TargetType { get; }
    }
}

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) => XamlCompilationOptions = xamlCompilationOptions;
        public XamlCompilationOptions XamlCompilationOptions { get; set; }
    }
}

namespace Xamarin.Forms.Internals
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> enumeration, Action<T> action)
        {
            foreach (var item in enumeration.ToList()) action(item);
        }
    }
}
