/*
 * Tests of the reservation flow from the main page: saving a position, listing a course's sessions
 * and booking one. OpenSessionsOfCSharpBasics walks from the main page through the map search and
 * the course check to the sessions of one course, and the booking tests start from there. Each
 * test then asserts on the page the frame shows, on the session button texts or on the console
 * messages caught by Messages.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Microsoft.Phone.Controls.Maps;
using PhoneHost;
using Xunit;

namespace MobileAppv1.Tests
{
    public class BookingTests : AppTest
    {
        /// <summary>
        /// Tap matches the start of an element's text, so these strings find the session buttons,
        /// whose text goes on with a newline and the place count. ToString without a format uses
        /// the current culture's date format.
        /// </summary>
        static readonly string firstSession = new DateTime(2027, 1, 11, 9, 0, 0).ToString();
        static readonly string fullSession = new DateTime(2027, 1, 18, 9, 0, 0).ToString();

        /// <summary>
        /// Ends on the ReserveSession page. Search waits for the last pin and Check waits for the
        /// course list, so each tap finds its target.
        /// </summary>
        static void OpenSessionsOfCSharpBasics()
        {
            Tap("start reservation");
            Search();
            Check("Tunis Training Center");
            Tap("Tunis Training Center: C# basics");
        }

        /// <summary>
        /// Text is written straight into the boxes before save, so a caller can pass an empty or
        /// odd value.
        /// </summary>
        static void TypePosition(SetMyPosition page, string latitude, string longitude)
        {
            ((TextBox)page.FindName("latitude")).Text = latitude;
            ((TextBox)page.FindName("longitude")).Text = longitude;
            Tap("save");
        }

        [Fact]
        public void ASavedPositionIsWhereTheMapLocatesMe()
        {
            Tap("my position");
            TypePosition(Assert.IsType<SetMyPosition>(Page), "35.5", "10.25");

            // A valid save returns the frame to the main page.
            Assert.IsType<MainPage>(Page);
            Tap("start reservation");
            Tap("locate me");
            Pushpin pin = Wait<Pushpin>(p => p.Content.Equals("I'm here"));
            // Without the save, the pin would sit at the 36.0, 10.0 the base constructor sets.
            Assert.Equal(Tuple.Create(35.5, 10.25), Tuple.Create(pin.Location.Latitude, pin.Location.Longitude));
        }

        [Fact]
        public void AnEmptyFieldShowsAMessageAndStoresNothing()
        {
            Tap("my position");

            // Waits for one console line, or at most 10 s, while the form is filled and saved.
            string[] shown = Messages(1, () => TypePosition(Assert.IsType<SetMyPosition>(Page), "35.5", ""));

            Assert.StartsWith("[message] ", Assert.Single(shown));
            Assert.IsType<SetMyPosition>(Page);
            // The base constructor's values are unchanged, so nothing from the form was stored.
            Assert.Equal(Tuple.Create(36.0, 10.0), Tuple.Create(MyPosition.latitude, MyPosition.longitude));
        }

        [Fact]
        public void ReserveSessionListsTheSessionsThenTheDescription()
        {
            OpenSessionsOfCSharpBasics();

            ListBox sessions = (ListBox)Assert.IsType<ReserveSession>(Page).FindName("listbox");
            // The sessions come as buttons and the course description as a last TextBlock, so each
            // item is read by its kind. The second session has no place left.
            Assert.Equal(new object[] { firstSession + "\n6 places available", fullSession + "\n0 places available", "Types, classes and collections in C#, with exercises." },
                sessions.Items.Select(item => item is Button ? ((Button)item).Content : ((TextBlock)item).Text));
        }

        [Fact]
        public void BookingASessionWithAFreePlaceTakesIt()
        {
            OpenSessionsOfCSharpBasics();

            Tap(firstSession);
            Assert.NotNull(Wait<ReservationStatusOk>(page => true));

            // Back three pages, from the status page through the sessions and the course list to
            // the map, where Tunis is still chosen.
            app.RootFrame.GoBack();
            app.RootFrame.GoBack();
            app.RootFrame.GoBack();
            Tap("check");
            Assert.NotNull(Wait<AvailabilityMatcherSaaS>(page => true));
            Program.Elements(Page).OfType<Button>().Last(button => button.Content.Equals("Tunis Training Center: C# basics")).Tap();
            // The count falling from 6 to 5 shows that the booking was kept by the server.
            Assert.NotNull(Wait<Button>(button => button.Content.Equals(firstSession + "\n5 places available")));
        }

        [Fact]
        public void BookingFailsWhenTheSessionIsFullOrTheServersAreDown()
        {
            OpenSessionsOfCSharpBasics();

            Tap(fullSession);
            Assert.NotNull(Wait<ReservationStatusFail>(page => true));

            // Back to the sessions. With the servers stopped, a session with free places also
            // fails.
            app.RootFrame.GoBack();
            StopServers();
            Tap(firstSession);
            Assert.NotNull(Wait<ReservationStatusFail>(page => true));
        }
    }
}
