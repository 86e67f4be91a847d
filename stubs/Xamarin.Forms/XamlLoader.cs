// Stand-in for Xamarin.Forms.Xaml (not served here): the runtime loader that InitializeComponent calls. It reads the
// page's embedded .xaml and builds the element tree by reflection, with only what the app's XAML files use.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms.Xaml
{
    public static class Extensions
    {
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            XamlLoader.Load(view, callingType);
            return view;
        }
    }

    internal sealed class XamlLoader
    {
        private const string FormsNamespace = "http://xamarin.com/schemas/2014/forms";
        private const string XNamespace = "http://schemas.microsoft.com/winfx/2009/xaml";

        private readonly object _root;
        private readonly Assembly _assembly;

        private XamlLoader(object root, Assembly assembly)
        {
            _root = root;
            _assembly = assembly;
        }

        public static void Load(object root, Type callingType)
        {
            // The XAML is found by scanning each embedded .xaml resource for a matching x:Class,
            // whereas Xamarin.Forms locates it through the XamlResourceId attributes of the
            // assembly.
            foreach (var name in callingType.Assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml")))
            {
                using (var stream = callingType.Assembly.GetManifestResourceStream(name))
                {
                    var document = XDocument.Load(stream);
                    if ((string)document.Root.Attribute(XName.Get("Class", XNamespace)) != callingType.FullName) continue;
                    new XamlLoader(root, callingType.Assembly).Fill(root, document.Root);
                    return;
                }
            }
            throw new InvalidOperationException("No XAML resource for " + callingType.FullName);
        }

        private Type ResolveType(XName name)
        {
            if (name.NamespaceName == FormsNamespace) return typeof(Element).Assembly.GetType("Xamarin.Forms." + name.LocalName, true);
            var parts = name.NamespaceName.Substring("clr-namespace:".Length).Split(';');
            var assembly = parts.Length > 1 ? Assembly.Load(parts[1].Substring("assembly=".Length)) : _assembly;
            return assembly.GetType(parts[0] + "." + name.LocalName, true);
        }

        private object Create(XElement element)
        {
            var type = ResolveType(element.Name);
            if (type == typeof(DataTemplate))
            {
                var content = element.Elements().Single();
                return new DataTemplate(() => Create(content));
            }
            var instance = Activator.CreateInstance(type);
            Fill(instance, element);
            return instance;
        }

        private void Fill(object target, XElement element)
        {
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                if (attribute.Name.NamespaceName == XNamespace)
                {
                    if (attribute.Name.LocalName == "Name") ((Element)_root).Names[attribute.Value] = target;
                }
                else if (attribute.Name.Namespace == System.Xml.Linq.XNamespace.None)
                    SetAttribute(target, attribute.Name.LocalName, attribute.Value);
            }

            foreach (var child in element.Elements())
            {
                var dot = child.Name.LocalName.IndexOf('.');
                if (dot < 0)
                {
                    var content = target.GetType().GetCustomAttribute<ContentPropertyAttribute>(true);
                    AddToProperty(target, content.Name, Create(child));
                }
                else
                {
                    foreach (var value in child.Elements().Select(Create).ToList())
                        AddToProperty(target, child.Name.LocalName.Substring(dot + 1), value);
                }
            }
        }

        private static void AddToProperty(object target, string name, object value)
        {
            var property = Members.Find(target.GetType(), name);
            if (property.GetValue(target) is IList list && !(value is IList)) list.Add(value);
            else property.SetValue(target, value);
        }

        private void SetAttribute(object target, string name, string text)
        {
            var dot = name.IndexOf('.');
            if (dot > 0)
            {
                var owner = typeof(Element).Assembly.GetType("Xamarin.Forms." + name.Substring(0, dot), true);
                var setter = owner.GetMethod("Set" + name.Substring(dot + 1));
                setter.Invoke(null, new[] { target, Members.Convert(text, setter.GetParameters()[1].ParameterType) });
                return;
            }

            var eventInfo = target.GetType().GetEvent(name);
            if (eventInfo != null)
            {
                var handler = _root.GetType().GetMethod(text, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                eventInfo.AddEventHandler(target, Delegate.CreateDelegate(eventInfo.EventHandlerType, _root, handler));
                return;
            }

            if (text.StartsWith("{"))
            {
                var words = text.Trim('{', '}').Split(new[] { ' ' }, 2);
                var argument = words.Length > 1 ? words[1].Trim() : "";
                if (words[0] == "StaticResource")
                {
                    // Only Application.Current.Resources is searched here, whereas Xamarin.Forms
                    // looks in the resources of the element and its parents first.
                    Members.Set(target, name, Application.Current.Resources[argument]);
                    return;
                }
                // Any markup extension other than StaticResource, x:Static included, becomes a
                // Binding here, and only Path and Mode are read, whereas Xamarin.Forms supports
                // more extensions and binding options such as Converter and StringFormat.
                var binding = new Binding();
                foreach (var part in argument.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
                {
                    var pair = part.Split('=');
                    if (pair.Length == 1) binding.Path = part;
                    else if (pair[0] == "Path") binding.Path = pair[1];
                    else if (pair[0] == "Mode") binding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), pair[1]);
                }
                if (Members.Find(target.GetType(), name)?.PropertyType == typeof(BindingBase))
                    Members.Set(target, name, binding);
                else
                    ((BindableObject)target).SetBinding(name, binding);
                return;
            }

            Members.Set(target, name, text);
        }
    }
}
