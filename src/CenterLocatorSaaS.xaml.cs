/*
 * Shows a map where the user finds centers, picks some and asks for their details. The map opens
 * on the position copied from MyPosition. The search button fetches the centers from
 * Service1Client, copies them into centersList and puts a red pin on the map for each one. Tapping
 * a pin shows its distance, asks the route service for a route into the one shared polyline, and
 * toggles the center between chosen (green) and not chosen (red) in centersChoosed. The check
 * button sends the chosen names for details, stores the reply in DataClass and moves on to the
 * availability page.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MobileAppv1.ServiceReference1;
using MobileAppv1.ServiceReferenceRouteService;
using Microsoft.Phone.Controls.Maps.Core;
using Microsoft.Phone.Controls.Maps;
using System.Collections.ObjectModel;

namespace MobileAppv1
{

    public partial class CenterLocatorSaaS : Microsoft.Phone.Controls.PhoneApplicationPage
    {
        /// <summary>
        /// Starting point of the map, built from the copied coordinates.
        /// </summary>
        Microsoft.Phone.Controls.Maps.Platform.Location location = new Microsoft.Phone.Controls.Maps.Platform.Location();
        /// <summary>
        /// Filled only by proxy_GetListCentersCompleted. The pin handlers look centers up here by
        /// name, so it must hold the centers whose pins are on the map.
        /// </summary>
        List<MobileAppv1.ServiceReference1.Center> centersList;
        /// <summary>
        /// Names of the picked centers, with no distance suffix. They are sent as they are to
        /// GetListCentersDetailsAsync.
        /// </summary>
        List<string> centersChoosed = new List<string>();

        /// <summary>
        /// Read once, when the page is built, so a later change of position reaches this page only
        /// when the page is created again.
        /// </summary>
        double longitude = MyPosition.longitude;
        double latitude = MyPosition.latitude;
        /// <summary>
        /// One polyline is reused for every route, and each route replaces its Locations.
        /// </summary>
        MapPolyline poly = new MapPolyline();//route

        public CenterLocatorSaaS()
        {
            this.InitializeComponent();

            map1.CredentialsProvider = new Microsoft.Phone.Controls.Maps.ApplicationIdCredentialsProvider("YOUR_BING_MAPS_KEY");//authentification pour Bing maps service

            location.Altitude = 500;
            location.Latitude = this.latitude;
            location.Longitude = this.longitude;
            // Opens on the copied position, zoomed far out.
            map1.SetView(location, 1.2);

            // The collection must exist before proxy_CalculateRouteCompleted clears and refills
            // it, and before pin_MouseLeave reads its Count.
            poly.Locations = new LocationCollection();

            //// draw in a simple Blue 3-pixel-wide line
            poly.Opacity = 1.0;
            poly.StrokeThickness = 3;
            SolidColorBrush blueBrush = new SolidColorBrush();
            blueBrush.Color = Color.FromArgb(255, 0, 0, 255);
            poly.Stroke = blueBrush;
        }

        private void LocateMeItem_click(object sender, EventArgs e)
        {
            // Each tap adds another yellow pin, and earlier ones stay on the map.
            Pushpin myPosition = new Pushpin();
            myPosition.Background = new SolidColorBrush(Colors.Yellow);
            myPosition.Foreground = new SolidColorBrush(Colors.Black);


            myPosition.Location = new System.Device.Location.GeoCoordinate(latitude, longitude);
            myPosition.Content = "I'm here";
            map1.Children.Add(myPosition);
            // Centers on the same point at zoom level 9. The third argument, 200, is the
            // coordinate's altitude.
            map1.SetView(new System.Device.Location.GeoCoordinate(latitude, longitude, 200), 9);
        }

        private void search_click(object sender, EventArgs e)
        {
            Service1Client proxy = new Service1Client();
            // Reset before the call so the completion handler adds only this search's results. The
            // call is asynchronous, so the list stays empty until the reply arrives.
            centersList = new List<MobileAppv1.ServiceReference1.Center>();

            proxy.GetListCentersCompleted += new EventHandler<GetListCentersCompletedEventArgs>(proxy_GetListCentersCompleted);
            // Passes the country name and the current time as the query.
            proxy.GetListCentersAsync("Tunisia", DateTime.Now);
        }

        /// <summary>
        /// Copies the name and coordinates of each returned center into centersList, then draws the
        /// pins. A failed call is shown as a message.
        /// </summary>
        public void proxy_GetListCentersCompleted(object obj, GetListCentersCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            Center center;
            for (int i = 0; i < e.Result.Count; i++)//ajouter les center a centersList
            {
                // Only the name and coordinates are copied from each result.
                center = new Center();
                center.name = e.Result[i].name;
                center.latitude = e.Result[i].latitude;
                center.longitude = e.Result[i].longitude;
                centersList.Add(center);
            }

            // Runs after the whole list is copied, so every center gets a pin.
            insertPushpins();
        }

        private void insertPushpins()
        {
            Pushpin pin;
            foreach (Center i in centersList)
            {
                pin = new Pushpin();
                pin.Location = new System.Device.Location.GeoCoordinate(i.latitude, i.longitude);
                pin.Content = i.name;
                pin.Background = new SolidColorBrush(Colors.Red);//permet de changer la couleur du pin.
                // Tapping a pin runs the selection toggle. The pin text starts as the center's
                // name, which is how the handlers find the center again.
                pin.MouseLeftButtonUp += new MouseButtonEventHandler(pin_MouseLeftButtonUp);
                map1.Children.Add(pin);
            }
        }

        /// <summary>
        /// Finds the center whose name equals the pin text, adds its distance to the text and
        /// starts an asynchronous route request from the user to that center. If the text already
        /// carries a distance, no name matches and nothing changes, which pin_MouseLeftButtonUp
        /// relies on.
        /// </summary>
        private void pin_MouseEnter(object sender, MouseEventArgs e)
        {
            Pushpin p = (Pushpin)sender;

            int size = centersList.Count;
            for (int i = 0; i < size; i++)
            {
                Center center = centersList[i];
                if (center.name == p.Content.ToString())
                {
                    // Straight-line distance in degrees, not km. A center 0.3 degrees north and
                    // 0.4 degrees east shows "is 0.5 far away".
                    p.Content = p.Content + " is " + Math.Sqrt(Math.Pow((centersList[i].latitude - latitude), 2) + Math.Pow((centersList[i].longitude - longitude), 2)).ToString()+" far away";
                    // Uses the endpoint configuration with this name from the client
                    // configuration.
                    RouteServiceClient proxyRoad = new RouteServiceClient("BasicHttpBinding_IRouteService");
                    RouteRequest request = new RouteRequest();
                    request.Credentials = new Microsoft.Phone.Controls.Maps.Credentials();
                    request.Credentials.ApplicationId = "YOUR_BING_MAPS_KEY";
                    request.Options = new RouteOptions();
                    // Asking for Points makes the reply carry RoutePath.Points, which the
                    // completion handler copies into the polyline.
                    request.Options.RoutePathType = RoutePathType.Points;

                    Waypoint wayPoint = new Waypoint();
                    Waypoint wayPoint2 = new Waypoint();

                    wayPoint.Location = new Microsoft.Phone.Controls.Maps.Platform.Location();
                    wayPoint.Location.Latitude = latitude;
                    wayPoint.Location.Longitude = longitude;
                    wayPoint.Description = "";

                    wayPoint2.Location = new Microsoft.Phone.Controls.Maps.Platform.Location();
                    wayPoint2.Location.Latitude = centersList[i].latitude;
                    wayPoint2.Location.Longitude = centersList[i].longitude;
                    wayPoint2.Description = "";
                    // The user's position is the first waypoint and the center is the second, so
                    // the route runs from the user to the center.
                    request.Waypoints = new ObservableCollection<Waypoint>();
                    request.Waypoints.Add(wayPoint);
                    request.Waypoints.Add(wayPoint2);
                    proxyRoad.CalculateRouteCompleted += new EventHandler<CalculateRouteCompletedEventArgs>(proxy_CalculateRouteCompleted);
                    proxyRoad.CalculateRouteAsync(request);

                    // Stops at the first center with this name, so only one route is requested.
                    break;
                }
            }
        }

        /// <summary>
        /// Replaces the shared polyline's points with the route's and puts it on the map once. Any exception,
        /// including a result with no route, is shown as a message.
        /// </summary>
        public void proxy_CalculateRouteCompleted(object obj, CalculateRouteCompletedEventArgs e)
        {
            try
            {
                poly.Locations.Clear();
                foreach (Microsoft.Phone.Controls.Maps.Platform.Location i in e.Result.Result.RoutePath.Points)
                {
                    poly.Locations.Add(i);
                }
                // A UI element can have only one parent, so the shared polyline is added on the
                // first route only.
                if (!map1.Children.Contains(poly))
                {
                    map1.Children.Add(poly);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Undoes pin_MouseEnter: it cuts the pin text back to the name before " is" and takes the
        /// route line off the map. If the line has no points, the user gets a message instead.
        /// </summary>
        private void pin_MouseLeave(object sender, MouseEventArgs e)
        {
            Pushpin p = (Pushpin)sender;
            p.Content = p.Content.ToString().Substring(0, p.Content.ToString().IndexOf(" is"));
            if (poly.Locations.Count == 0)
            {
                MessageBox.Show("There is no way found ! Try to change your position for a better result.");
            }
            else
            {
                map1.Children.RemoveAt(map1.Children.IndexOf(poly));
            }
        }


        /// <summary>
        /// Toggles a center. On a first tap on pin "A", pin_MouseEnter turns the text into "A is
        /// 0.5 far away"; "A" is not yet chosen, so the pin turns green and "A" is added. On a
        /// second tap no name matches the longer text, so it stays as it is; "A" is found, the pin
        /// turns red, "A" is removed and the text goes back to "A".
        /// </summary>
        private void pin_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            pin_MouseEnter(sender, e);
            Pushpin p = (Pushpin)sender;
            if (centersChoosed.Contains(p.Content.ToString().Substring(0, p.Content.ToString().IndexOf(" is"))))
            {
                p.Background = new SolidColorBrush(Colors.Red);
                centersChoosed.Remove(p.Content.ToString().Substring(0, p.Content.ToString().IndexOf(" is")));
                p.Content = p.Content.ToString().Substring(0, p.Content.ToString().IndexOf(" is"));
            }
            else
            {
                p.Background = new SolidColorBrush(Colors.Green);
                // Covers the case where pin_MouseEnter found no center and added no suffix, so the
                // whole text is the name.
                if (p.Content.ToString().IndexOf(" is") == -1)
                {
                    centersChoosed.Add(p.Content.ToString());
                }
                else
                {
                    centersChoosed.Add(p.Content.ToString().Substring(0, p.Content.ToString().IndexOf(" is")));
                }
            }
        }

        private void check_Click(object sender, EventArgs e)
        {
            // Sends all chosen names as one list. The reply arrives in
            // proxy_GetListCentersDetailsCompleted.
            Service1Client proxy = new Service1Client();
            proxy.GetListCentersDetailsCompleted += new EventHandler<GetListCentersDetailsCompletedEventArgs>(proxy_GetListCentersDetailsCompleted);
            proxy.GetListCentersDetailsAsync(centersChoosed);
        }

        public void proxy_GetListCentersDetailsCompleted(object obj, GetListCentersDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Appends to the static DataClass.list, which also keeps centers from earlier calls.
            // The next pages read them from there.
            DataClass.Add(e.Result);
            this.NavigationService.Navigate(new System.Uri("/AvailabilityMatcherSaaS.xaml", System.UriKind.Relative));
        }

        private void ZoomIn_click(object sender, System.EventArgs e)
        {
            // Each tap moves one zoom level.
            map1.ZoomLevel = map1.ZoomLevel + 1;
        }

        private void ZoomOut_click(object sender, System.EventArgs e)
        {
            map1.ZoomLevel = map1.ZoomLevel - 1;
        }

        private void RoadMode_click(object sender, System.EventArgs e)
        {
            // Each tap sets a new mode object. Road and aerial are the two views offered.
            map1.Mode = new RoadMode();
        }

        private void AerialMode_click(object sender, System.EventArgs e)
        {
            map1.Mode = new AerialMode();
        }

    }
}
