// Stand-in for Xamarin.Forms' XAML build step (XamlG): for each .xaml with an x:Class it writes the x:Name fields
// (those outside a DataTemplate) and an InitializeComponent() that runs the stand-in's runtime loader.
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;

namespace Xamarin.Forms.Xaml.Generator
{
    [Generator]
    public sealed class XamlGenerator : IIncrementalGenerator
    {
        private const string FormsNamespace = "http://xamarin.com/schemas/2014/forms";
        /// <summary>
        /// Only the 2009 XAML namespace is matched here, so x:Class and x:Name written with the
        /// 2006 namespace are ignored. Xamarin.Forms accepts both.
        /// </summary>
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2009/xaml";

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var files = context.AdditionalTextsProvider
                .Where(file => file.Path.EndsWith(".xaml"))
                .Select((file, token) => file.GetText(token)?.ToString());

            context.RegisterSourceOutput(files, (output, text) =>
            {
                var document = XDocument.Parse(text);
                var fullName = (string)document.Root.Attribute(X + "Class");
                if (fullName == null) return;
                output.AddSource(fullName + ".xaml.g.cs", Generate(document, fullName));
            });
        }

        private static string Generate(XDocument document, string fullName)
        {
            var dot = fullName.LastIndexOf('.');
            var className = fullName.Substring(dot + 1);
            var named = document.Root.Descendants()
                .Where(e => e.Attribute(X + "Name") != null && !e.Ancestors().Any(a => a.Name.LocalName == "DataTemplate"))
                .Select(e => new { Name = (string)e.Attribute(X + "Name"), Type = TypeName(e) })
                .ToList();

            var code = new StringBuilder();
            code.AppendLine("namespace " + fullName.Substring(0, dot) + " {");
            code.AppendLine("  partial class " + className + " {");
            foreach (var field in named) code.AppendLine($"    private {field.Type} {field.Name};");
            code.AppendLine("    private void InitializeComponent() {");
            code.AppendLine($"      global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof({className}));");
            foreach (var field in named)
                code.AppendLine($"      {field.Name} = global::Xamarin.Forms.NameScopeExtensions.FindByName<{field.Type}>(this, \"{field.Name}\");");
            code.AppendLine("    }");
            code.AppendLine("  }");
            code.AppendLine("}");
            return code.ToString();
        }

        private static string TypeName(XElement element)
        {
            var ns = element.Name.NamespaceName;
            if (ns == FormsNamespace) return "global::Xamarin.Forms." + element.Name.LocalName;
            return "global::" + ns.Substring("clr-namespace:".Length).Split(';')[0] + "." + element.Name.LocalName;
        }
    }
}
