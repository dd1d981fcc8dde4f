// Stand-in for WPF under Mono: System.Windows.Markup.XamlReader.Parse, which checks the XML and returns an empty element shell.
using System.Reflection;
using System.Xml;

namespace System.Windows.Markup
{
    public class XamlReader
    {
        public XamlReader()
        {
        }

        // No XAML is interpreted: the text must be well-formed XML, and the result is a new, empty
        // instance of the stand-in control named by the root element (for example UserControl),
        // or a plain FrameworkElement when this assembly has no such control.
        public static object Parse(string xamlText)
        {
            if (xamlText == null)
            {
                throw new ArgumentNullException("xamlText");
            }

            var document = new XmlDocument();
            document.LoadXml(xamlText);
            string name = document.DocumentElement.LocalName;
            Assembly assembly = typeof(FrameworkElement).Assembly;
            Type type = assembly.GetType("System.Windows.Controls." + name) ?? assembly.GetType("System.Windows." + name);
            if (type != null && typeof(FrameworkElement).IsAssignableFrom(type) && !type.IsAbstract
                && type.GetConstructor(Type.EmptyTypes) != null)
            {
                return Activator.CreateInstance(type);
            }

            return new FrameworkElement();
        }
    }
}
