// Stand-in for Silverlight's System.Windows on the phone: the elements, controls, brushes and
// events that the app's pages use, and the XAML reader behind Application.LoadComponent.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public Application() { Current = this; }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        /// <summary>The view that a page path names, embedded under its file name.</summary>
        internal static XElement Read(Assembly assembly, Uri view)
        {
            return XElement.Load(assembly.GetManifestResourceStream(view.OriginalString.Substring(view.OriginalString.LastIndexOf('/') + 1)));
        }

        /// <summary>Builds the component's tree from its embedded view, such as "/App;component/MainPage.xaml".</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            // Silverlight's XAML parser handles property elements and converts attribute text with
            // type converters. This reader only wires events to the component's methods and sets
            // properties that Convert.ChangeType can make from text, so a value such as a Brush
            // throws. It gives a nested element only to a Panel's Children or a ContentControl's
            // Content.
            Fill(component, Read(component.GetType().Assembly, resourceLocator), component);
        }

        static void Fill(object target, XElement element, object component)
        {
            foreach (XAttribute attribute in element.Attributes())
            {
                if (attribute.Name == X + "Name")
                {
                    ((FrameworkElement)target).Name = attribute.Value;
                    ((FrameworkElement)component).names[attribute.Value] = target;
                }
                else if (!attribute.IsNamespaceDeclaration && attribute.Name.Namespace == XNamespace.None)
                {
                    EventInfo handler = target.GetType().GetEvent(attribute.Name.LocalName);
                    if (handler != null)
                    {
                        MethodInfo method = component.GetType().GetMethod(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, component, method));
                    }
                    else
                    {
                        PropertyInfo property = target.GetType().GetProperty(attribute.Name.LocalName);
                        property.SetValue(target, Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture));
                    }
                }
            }
            foreach (XElement child in element.Elements())
            {
                string clr = child.Name.NamespaceName.StartsWith("clr-namespace:") ? child.Name.NamespaceName.Substring(14).Split(';')[0] : "System.Windows.Controls";
                UIElement created = (UIElement)Activator.CreateInstance(typeof(UIElement).Assembly.GetType(clr + "." + child.Name.LocalName, true));
                Fill(created, child, component);
                if (target is Panel)
                    ((Panel)target).Children.Add(created);
                else
                    ((ContentControl)target).Content = created;
            }
        }
    }

    public class UIElement
    {
        public UIElement() { Opacity = 1.0; }

        public double Opacity { get; set; }

        public event MouseButtonEventHandler MouseLeftButtonUp;

        /// <summary>The host's touch on this element.</summary>
        public virtual void Tap()
        {
            if (MouseLeftButtonUp != null) MouseLeftButtonUp(this, new MouseButtonEventArgs());
        }
    }

    public class FrameworkElement : UIElement
    {
        internal readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public string Name { get; set; }

        public double Width { get; set; }

        public object FindName(string name)
        {
            object found;
            // Only names that LoadComponent met in the view are recorded, and only on the loaded
            // component. FindName on any other element therefore gives null here, where
            // Silverlight would search the namescope that the element belongs to.
            names.TryGetValue(name, out found);
            return found;
        }
    }

    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            // Silverlight's MessageBox.Show opens a modal dialog and returns a MessageBoxResult;
            // this one writes the text to the console, returns nothing and does not wait.
            Console.WriteLine("[message] " + messageBoxText);
        }
    }

    public class RoutedEventArgs : EventArgs { }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }

        public Brush Foreground { get; set; }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        public override void Tap()
        {
            if (Click != null) Click(this, new RoutedEventArgs());
        }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class TextBox : Control
    {
        public TextBox() { Text = ""; }

        public string Text { get; set; }
    }

    public class ListBox : Control
    {
        public ListBox() { Items = new Collection<object>(); }

        public Collection<object> Items { get; private set; }
    }

    public class Panel : FrameworkElement
    {
        public Panel() { Children = new Collection<UIElement>(); }

        public Collection<UIElement> Children { get; private set; }
    }

    public class StackPanel : Panel { }
}

namespace System.Windows.Input
{
    public class MouseEventArgs : RoutedEventArgs { }

    public class MouseButtonEventArgs : MouseEventArgs { }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}

namespace System.Windows.Media
{
    public class Brush { }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush() { }

        public SolidColorBrush(Color color) { Color = color; }

        public Color Color { get; set; }
    }

    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }
    }

    public static class Colors
    {
        public static Color Yellow { get { return Color.FromArgb(255, 255, 255, 0); } }
        public static Color Black { get { return Color.FromArgb(255, 0, 0, 0); } }
        public static Color Red { get { return Color.FromArgb(255, 255, 0, 0); } }
        public static Color Green { get { return Color.FromArgb(255, 0, 128, 0); } }
    }
}

// Placeholders: the pages name these namespaces in using lines and use nothing of them.
namespace System.Windows.Ink { public class Stroke { } }

namespace System.Windows.Media.Animation { public class Storyboard { } }
