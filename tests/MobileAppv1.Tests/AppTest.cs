using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using Microsoft.Phone.Controls.Maps;
using PhoneHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MobileAppv1.Tests
{
    /// <summary>
    /// Each test has the stand-in servers with fresh data, empty shared state and a new App whose
    /// frame shows the main page, as the phone starts it.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        readonly List<ServiceHost> hosts = Services.Program.Open();
        protected readonly App app = new App();

        protected AppTest()
        {
            DataClass.list.Clear();
            DataClass.choosenCenterIndex = 0;
            MyPosition.latitude = 36.0;
            MyPosition.longitude = 10.0;
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        public void Dispose()
        {
            StopServers();
        }

        /// <summary>The stand-in servers stop, as when the network is down.</summary>
        protected void StopServers()
        {
            foreach (ServiceHost host in hosts) host.Abort();
        }

        protected object Page { get { return app.RootFrame.Content; } }

        protected static void Tap(string text)
        {
            UIElement target = Program.Tappable(text);
            Assert.True(target != null, "nothing to tap starts with " + text);
            target.Tap();
        }

        /// <summary>On the map page: searches and waits for the last pin.</summary>
        protected static void Search()
        {
            Tap("search");
            Assert.NotNull(Wait<Pushpin>(pin => pin.Content.Equals("Sfax Learning Center")));
        }

        /// <summary>On the map page, after a search: taps these centers' pins, checks and waits for the course list.</summary>
        protected static void Check(params string[] centers)
        {
            foreach (string center in centers) Tap(center);
            Tap("check");
            Assert.NotNull(Wait<AvailabilityMatcherSaaS>(page => true));
        }

        /// <summary>The messages shown while the action runs, waiting up to 10 s for as many as expected, since service answers arrive later.</summary>
        protected static string[] Messages(int expected, Action action)
        {
            TextWriter screen = Console.Out;
            StringWriter shown = new StringWriter();
            Console.SetOut(shown);
            string[] lines;
            try
            {
                action();
                for (Stopwatch clock = Stopwatch.StartNew(); (lines = shown.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)).Length < expected && clock.Elapsed.TotalSeconds < 10; Thread.Sleep(50)) { }
            }
            finally
            {
                Console.SetOut(screen);
            }
            return lines;
        }

        /// <summary>The first element of type T on the screen that matches, once service answers have come.</summary>
        protected static T Wait<T>(Func<T, bool> match) where T : class
        {
            return (T)Program.WaitFor(element => element is T && match((T)element));
        }
    }
}
