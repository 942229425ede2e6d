/*
 * Tests of the map page, which each test reaches by tapping start reservation in the constructor.
 * Search puts one red pin per center. Tapping a pin marks it green, labels it with its distance
 * and draws a route from my position. Tapping it again restores its name and colour. Check sends
 * the chosen centers, kept in DataClass.list in tap order, and opens their course list.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Phone.Controls.Maps;
using Xunit;

namespace MobileAppv1.Tests
{
    public class MapPageTests : AppTest
    {
        readonly Map map;

        public MapPageTests()
        {
            Tap("start reservation");
            map = (Map)((CenterLocatorSaaS)Page).FindName("map1");
        }

        /// <summary>
        /// Only a SolidColorBrush background is handled. Any other brush makes the cast throw.
        /// </summary>
        static Color ColourOf(Pushpin pin)
        {
            return ((SolidColorBrush)pin.Background).Color;
        }

        [Fact]
        public void LocateMePutsAYellowPinAtMyPosition()
        {
            Tap("locate me");

            Pushpin pin = Wait<Pushpin>(p => p.Content.Equals("I'm here"));
            Assert.Equal(Tuple.Create(36.0, 10.0), Tuple.Create(pin.Location.Latitude, pin.Location.Longitude));
            Assert.Equal(Colors.Yellow, ColourOf(pin));
            Assert.Equal(9, map.ZoomLevel);
        }

        [Fact]
        public void SearchPutsOneRedPinPerCenterInTunisia()
        {
            Tap("search");

            // Three children are the three pins, as no route is drawn before a pin is tapped.
            Assert.NotNull(Wait<Map>(m => m.Children.Count == 3));
            Pushpin[] pins = map.Children.OfType<Pushpin>().ToArray();
            Assert.Equal(new[] { Tuple.Create("Tunis Training Center", 36.8, 10.18), Tuple.Create("Sousse Academy", 35.83, 10.64), Tuple.Create("Sfax Learning Center", 34.74, 10.76) },
                pins.Select(pin => Tuple.Create((string)pin.Content, pin.Location.Latitude, pin.Location.Longitude)));
            Assert.All(pins, pin => Assert.Equal(Colors.Red, ColourOf(pin)));
        }

        [Fact]
        public void TappingAPinShowsItsDistanceAndRouteAndChoosesIt()
        {
            Tap("search");
            Pushpin tunis = Wait<Pushpin>(p => p.Content.Equals("Tunis Training Center"));

            Tap("Tunis Training Center");
            // The distance is in degrees from 36.0, 10.0: the square root of 0.8² + 0.18², which
            // is 0.6724, is about 0.82. The test computes it the same way, so the text matches.
            Assert.Equal("Tunis Training Center is " + Math.Sqrt(Math.Pow(36.8 - 36.0, 2) + Math.Pow(10.18 - 10.0, 2)) + " far away", tunis.Content);
            Assert.Equal(Colors.Green, ColourOf(tunis));
            // A route runs from my position to the chosen center, so its last point shows which
            // pin it serves.
            MapPolyline route = Wait<MapPolyline>(line => line.Locations.Last().Latitude == 36.8);
            Assert.Equal(new[] { 36.0, 36.8 }, route.Locations.Select(point => point.Latitude));

            Tap("Sousse Academy");
            Assert.NotNull(Wait<MapPolyline>(line => line.Locations.Last().Latitude == 35.83));
            // The route found for Tunis now ends at Sousse, and only one line is on the map, so
            // the line is reused, not added again.
            Assert.Equal(new[] { 36.0, 35.83 }, route.Locations.Select(point => point.Latitude));
            Assert.Single(map.Children.OfType<MapPolyline>());

            // A second tap on Tunis undoes the choice.
            Tap("Tunis Training Center");
            Assert.Equal("Tunis Training Center", tunis.Content);
            Assert.Equal(Colors.Red, ColourOf(tunis));
        }

        [Fact]
        public void CheckSendsTheChosenCentersAndListsTheirCourses()
        {
            Search();
            Tap("Sfax Learning Center");
            // The second tap leaves Sfax unchosen, so the list holds only the centers that Check
            // taps, in that order.
            Tap("Sfax Learning Center");

            Check("Tunis Training Center", "Sousse Academy");

            Assert.Equal(new[] { "Tunis Training Center", "Sousse Academy" }, DataClass.list.Select(center => center.name));
            // Courses are grouped by center, in the order of the chosen list.
            Assert.Equal(new[] { "Tunis Training Center: C# basics", "Tunis Training Center: Windows Phone apps", "Sousse Academy: SQL Server", "Sousse Academy: Networks" },
                PhoneHost.Program.Elements(Page).OfType<Button>().Select(button => button.Content));
        }

        [Fact]
        public void PickingACourseOpensItsSessions()
        {
            Search();
            Check("Tunis Training Center", "Sousse Academy");

            Tap("Sousse Academy: Networks");

            ReserveSession page = Assert.IsType<ReserveSession>(Page);
            Assert.Equal("Sousse Academy", ((TextBlock)page.FindName("centerName")).Text);
            Assert.Equal("Networks", ((TextBlock)page.FindName("CourseName")).Text);
        }

        [Fact]
        public void AFailedSearchOrCheckShowsAMessage()
        {
            Search();
            Tap("Tunis Training Center");
            // Waits for the route so that Tunis is chosen before the servers stop.
            Assert.NotNull(Wait<MapPolyline>(line => line.Locations.Count > 0));
            StopServers();

            // Each action, check and then search, should show one message while the page stays.
            string[] shown = Messages(2, () => { Tap("check"); Tap("search"); });

            Assert.Equal(2, shown.Length);
            Assert.All(shown, line => Assert.StartsWith("[message] ", line));
            Assert.IsType<CenterLocatorSaaS>(Page);
        }

        [Fact]
        public void ZoomAndModeButtonsChangeTheMap()
        {
            double zoom = map.ZoomLevel;

            Tap("zoom in");
            Assert.Equal(zoom + 1, map.ZoomLevel);
            Tap("zoom out");
            // Compared to 9 decimal digits, since a +1 then -1 on a double may not land exactly.
            Assert.Equal(zoom, map.ZoomLevel, 9);
            Tap("aerial");
            Assert.IsType<AerialMode>(map.Mode);
            Tap("road");
            Assert.IsType<RoadMode>(map.Mode);
        }
    }
}
