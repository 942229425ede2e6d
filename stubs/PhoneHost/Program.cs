// Stand-in for the phone's part of the start: it creates the app, opens its first page, prints
// the screen as text and delivers the touches and the typing that it reads from standard input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Phone.Controls.Maps;
using MobileAppv1;

namespace PhoneHost
{
    public static class Program
    {
        static void Main()
        {
            App app = new App();
            // On the phone, the platform navigates the frame to the start page named in the app's
            // manifest; here the host always navigates it to the fixed path /MainPage.xaml.
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Print();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] command = line.Trim().Split(new[] { ' ' }, 2);
                string argument = command.Length > 1 ? command[1] : "";
                switch (command[0])
                {
                    case "tap":
                        UIElement target = Tappable(argument);
                        if (target == null) Console.WriteLine("no button or pin starts with: " + argument);
                        else target.Tap();
                        break;
                    case "type":
                        string[] field = argument.Split(new[] { ' ' }, 2);
                        TextBox box = ((FrameworkElement)app.RootFrame.Content).FindName(field[0]) as TextBox;
                        if (box == null) Console.WriteLine("no text box named: " + field[0]);
                        else box.Text = field.Length > 1 ? field[1] : "";
                        break;
                    case "back":
                        // The phone's Back key on the first page closes the app. Here GoBack pops
                        // an empty Stack, which throws InvalidOperationException and, since
                        // nothing catches it, ends the host.
                        app.RootFrame.GoBack();
                        break;
                    case "wait":
                        if (WaitFor(element => (Describe(element) ?? "").Contains(argument)) == null) Console.WriteLine("not shown: " + argument);
                        break;
                    default:
                        Console.WriteLine("unknown command: " + line + " (commands: tap TEXT, type NAME TEXT, back, wait TEXT)");
                        continue;
                }
                Print();
            }
        }

        /// <summary>The element and all that it holds, depth first.</summary>
        public static IEnumerable<object> Elements(object element)
        {
            yield return element;
            IEnumerable children = new object[0];
            if (element is Panel) children = ((Panel)element).Children;
            else if (element is Map) children = ((Map)element).Children;
            else if (element is ListBox) children = ((ListBox)element).Items;
            else if (element is ContentControl && ((ContentControl)element).Content is UIElement) children = new[] { ((ContentControl)element).Content };
            foreach (object child in children)
                foreach (object inner in Elements(child))
                    yield return inner;
        }

        /// <summary>The first element on the screen that matches, waiting up to 10 s, since service answers arrive later; null if none shows.</summary>
        public static object WaitFor(Func<object, bool> match)
        {
            for (Stopwatch clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 10; Thread.Sleep(50))
            {
                try
                {
                    object found = Elements(Application.Current.RootVisual).FirstOrDefault(match);
                    if (found != null) return found;
                }
                catch (InvalidOperationException)
                {
                    // A service answer changed the page while it was read: read it again.
                }
            }
            return null;
        }

        /// <summary>The first button or pin whose text starts with the given one.</summary>
        public static UIElement Tappable(string text)
        {
            return (UIElement)WaitFor(element => (element is Button || element is Pushpin) && ((ContentControl)element).Content.ToString().StartsWith(text));
        }

        static string Describe(object element)
        {
            if (element is TextBlock) return ((TextBlock)element).Text;
            if (element is Button) return "[" + ((Button)element).Content.ToString().Replace("\n", " | ") + "]";
            if (element is TextBox) return ((TextBox)element).Name + ": [" + ((TextBox)element).Text + "]";
            if (element is Pushpin)
            {
                Pushpin pin = (Pushpin)element;
                Color colour = ((SolidColorBrush)pin.Background).Color;
                return "pin " + pin.Content + ", " + typeof(Colors).GetProperties().First(p => p.GetValue(null).Equals(colour)).Name.ToLower()
                    + ", at " + pin.Location.Latitude + ", " + pin.Location.Longitude;
            }
            if (element is MapPolyline) return "route of " + ((MapPolyline)element).Locations.Count + " points";
            if (element is Map)
            {
                Map map = (Map)element;
                return "map at " + map.Center.Latitude + ", " + map.Center.Longitude + ", zoom " + map.ZoomLevel + ", " + map.Mode.GetType().Name;
            }
            return null;
        }

        static void Print()
        {
            object page = ((ContentControl)Application.Current.RootVisual).Content;
            Console.WriteLine("== " + page.GetType().Name);
            object[] elements = null;
            while (elements == null)
            {
                try
                {
                    elements = Elements(page).ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
            foreach (string text in elements.Select(Describe).Where(text => text != null))
                Console.WriteLine("  " + text);
        }
    }
}
