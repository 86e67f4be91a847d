// Stand-in for Xamarin.Forms (not served here): bindable objects, bindings and data triggers, without drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms
{
    public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource, OneTime }

    public sealed class BindableProperty
    {
        public string PropertyName { get; private set; }
        public Type ReturnType { get; private set; }
        public object DefaultValue { get; private set; }

        /// <summary>
        /// This stub keeps only the name, the type and the default. It ignores declaringType and
        /// defaultBindingMode, unlike Xamarin.Forms, which records both and uses the mode when a
        /// binding asks for Default.
        /// </summary>
        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType,
            object defaultValue = null, BindingMode defaultBindingMode = BindingMode.OneWay)
            => new BindableProperty { PropertyName = propertyName, ReturnType = returnType, DefaultValue = defaultValue };
    }

    public class BindableObject : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private readonly Dictionary<object, BindingExpression> _bindings = new Dictionary<object, BindingExpression>();
        private object _context;
        internal bool HasOwnContext;

        /// <summary>
        /// Only PropertyChanged is raised in this stub. Xamarin.Forms also raises PropertyChanging
        /// before a value changes and BindingContextChanged when the context changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public object BindingContext
        {
            get => HasOwnContext ? _context : InheritedContext;
            set { _context = value; HasOwnContext = true; ContextChanged(); }
        }

        internal virtual object InheritedContext => null;

        internal void ContextChanged()
        {
            foreach (var binding in _bindings.Values.ToList()) binding.Apply();
            OnBindingContextChanged();
        }

        protected virtual void OnBindingContextChanged() { }

        public object GetValue(BindableProperty property)
            => _values.TryGetValue(property.PropertyName, out var value) ? value : property.DefaultValue;

        public void SetValue(BindableProperty property, object value) => Store(property.PropertyName, value);

        protected T Get<T>(T defaultValue = default, [CallerMemberName] string name = null)
            => _values.TryGetValue(name, out var value) ? (T)value : defaultValue;

        protected void Set<T>(T value, [CallerMemberName] string name = null) => Store(name, value);

        internal bool TryGetStored(string name, out object value) => _values.TryGetValue(name, out value);

        internal void Store(string name, object value)
        {
            if (_values.TryGetValue(name, out var old) && Equals(old, value)) return;
            _values[name] = value;
            OnPropertyChanged(name);
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// This cast fails for any BindingBase other than Binding, whereas Xamarin.Forms accepts
        /// every BindingBase here.
        /// </summary>
        public void SetBinding(BindableProperty targetProperty, BindingBase binding)
            => SetBinding(targetProperty.PropertyName, (Binding)binding);

        internal void SetBinding(string propertyName, Binding binding)
        {
            var property = GetType().GetField(propertyName + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            AddBinding(propertyName, binding, value => Members.Set(this, propertyName, value), (property?.GetValue(null) as BindableProperty)?.DefaultValue);
        }

        /// <summary>Binds; where the context or a step of the path is null, the unresolved value is set instead.</summary>
        internal void AddBinding(object key, Binding binding, Action<object> apply, object unresolved = null)
        {
            _bindings.TryGetValue(key, out var old);
            old?.Detach();
            var expression = new BindingExpression(this, binding, apply, unresolved);
            _bindings[key] = expression;
            expression.Apply();
        }
    }

    public static class BindableObjectExtensions
    {
        public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path)
            => self.SetBinding(targetProperty, new Binding(path));
    }

    public abstract class BindingBase
    {
        /// <summary>
        /// Mode is stored but never read, so values flow only from source to target. A TwoWay
        /// binding never writes back, unlike in Xamarin.Forms.
        /// </summary>
        public BindingMode Mode { get; set; }
    }

    public sealed class Binding : BindingBase
    {
        public Binding() { }

        public Binding(string path, BindingMode mode = BindingMode.Default)
        {
            Path = path;
            Mode = mode;
        }

        public string Path { get; set; }
        public object Source { get; set; }
    }

    /// <summary>Follows a binding path from the source, listening to every step's PropertyChanged.</summary>
    internal sealed class BindingExpression
    {
        private readonly BindableObject _target;
        private readonly Binding _binding;
        private readonly Action<object> _apply;
        private readonly object _unresolved;
        private readonly List<INotifyPropertyChanged> _listening = new List<INotifyPropertyChanged>();

        public BindingExpression(BindableObject target, Binding binding, Action<object> apply, object unresolved)
        {
            _target = target;
            _binding = binding;
            _apply = apply;
            _unresolved = unresolved;
        }

        public void Detach()
        {
            foreach (var source in _listening) source.PropertyChanged -= OnSourceChanged;
            _listening.Clear();
        }

        private void OnSourceChanged(object sender, PropertyChangedEventArgs e) => Apply();

        public void Apply()
        {
            Detach();
            object value = _binding.Source ?? _target.BindingContext;
            var path = _binding.Path ?? ".";
            foreach (var part in path == "." ? new string[0] : path.Split('.'))
            {
                if (value == null)
                {
                    value = _unresolved;
                    break;
                }
                if (value is INotifyPropertyChanged notifying)
                {
                    notifying.PropertyChanged += OnSourceChanged;
                    _listening.Add(notifying);
                }
                var open = part.IndexOf('[');
                value = Members.Get(value, open < 0 ? part : part.Substring(0, open));
                if (open >= 0 && value != null)
                {
                    var index = part.Substring(open + 1, part.Length - open - 2);
                    if (value is System.Collections.IList list)
                        value = int.Parse(index) is int i && i < list.Count ? list[i] : null;
                    else
                        value = value.GetType().GetProperty("Item").GetValue(value, new object[] { index });
                }
            }
            _apply(value);
        }
    }

    /// <summary>Reads and writes members by name, converting text and values as XAML does.</summary>
    internal static class Members
    {
        public static PropertyInfo Find(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null) return property;
            }
            return null;
        }

        public static object Get(object target, string name)
        {
            var property = Find(target.GetType(), name);
            if (property != null) return property.GetValue(target);
            return target is BindableObject bindable && bindable.TryGetStored(name, out var value) ? value : null;
        }

        public static void Set(object target, string name, object value)
        {
            var property = Find(target.GetType(), name);
            if (property != null && property.CanWrite)
                property.SetValue(target, Convert(value, property.PropertyType));
            else if (target is BindableObject bindable)
                bindable.Store(name, value);
        }

        public static object Convert(object value, Type type)
        {
            if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(object) || type.IsInstanceOfType(value)) return value;
            if (type == typeof(string)) return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            if (value is string text)
            {
                text = text.Trim();
                if (type.IsEnum) return Enum.Parse(type, text, true);
                if (type == typeof(Color)) return Color.Parse(text);
                if (type == typeof(Thickness)) return Thickness.Parse(text);
                if (type == typeof(GridLength)) return GridLength.Parse(text);
                if (type == typeof(LayoutOptions)) return typeof(LayoutOptions).GetField(text).GetValue(null);
                if (type == typeof(Type)) return typeof(Element).Assembly.GetType("Xamarin.Forms." + text);
                if (type == typeof(BindableProperty)) return BindableProperty.Create(text, typeof(object), null);
            }
            var implicitOperator = type.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(m =>
                m.Name == "op_Implicit" && m.ReturnType == type && m.GetParameters()[0].ParameterType.IsInstanceOfType(value));
            if (implicitOperator != null) return implicitOperator.Invoke(null, new[] { value });
            if (type.IsEnum) return Enum.ToObject(type, value);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    public abstract class TriggerBase : BindableObject
    {
        internal object BoundValue;

        internal abstract bool Matches();

        public IList<Setter> Setters { get; } = new List<Setter>();

        internal void Attach(VisualElement element)
        {
            if (this is DataTrigger trigger && trigger.Binding is Binding binding)
                element.AddBinding(this, binding, value =>
                {
                    BoundValue = value;
                    element.UpdateTriggers();
                });
        }
    }

    [ContentProperty("Setters")]
    public sealed class DataTrigger : TriggerBase
    {
        public DataTrigger() { }
        public DataTrigger(Type targetType) => TargetType = targetType;

        public Type TargetType { get; set; }
        public BindingBase Binding { get; set; }
        public object Value { get; set; }

        internal override bool Matches()
            => BoundValue == null ? Value == null : Value != null && Equals(Members.Convert(Value, BoundValue.GetType()), BoundValue);
    }

    public sealed class Setter
    {
        public BindableProperty Property { get; set; }
        public object Value { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) => Name = name;
        public string Name { get; }
    }
}
