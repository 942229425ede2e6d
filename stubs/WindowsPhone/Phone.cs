// Stand-in for the phone's page model, its navigation, the Maps control and System.Device:
// the members that the app calls, under their real namespaces.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Device.Location;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using Microsoft.Phone.Controls.Maps.Core;

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        public GeoCoordinate(double latitude, double longitude) : this(latitude, longitude, 0) { }

        /// <summary>
        /// System.Device's GeoCoordinate throws ArgumentOutOfRangeException for a latitude outside
        /// -90 to 90 or a longitude outside -180 to 180; this one stores any values without a
        /// check.
        /// </summary>
        public GeoCoordinate(double latitude, double longitude, double altitude)
        {
            Latitude = latitude;
            Longitude = longitude;
            Altitude = altitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double Altitude { get; set; }
    }
}

namespace System.Windows.Navigation
{
    public sealed class NavigationService
    {
        readonly Microsoft.Phone.Controls.PhoneApplicationFrame frame;

        internal NavigationService(Microsoft.Phone.Controls.PhoneApplicationFrame frame) { this.frame = frame; }

        public bool Navigate(Uri source) { return frame.Navigate(source); }

        public void GoBack() { frame.GoBack(); }
    }
}

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : ContentControl
    {
        public NavigationService NavigationService { get; internal set; }
    }

    /// <summary>Shows one page at a time; the pages left behind wait on the back stack.</summary>
    public class PhoneApplicationFrame : ContentControl
    {
        readonly Stack<object> backStack = new Stack<object>();

        /// <summary>Creates the page of the app's view at that path ("/MainPage.xaml") and shows it.</summary>
        public bool Navigate(Uri source)
        {
            // The phone's frame navigates asynchronously and raises Navigating and Navigated
            // events. This one builds the page at once, by reflection from the x:Class of the view
            // embedded under its file name, raises no events and always returns true.
            System.Reflection.Assembly app = Application.Current.GetType().Assembly;
            string page = (string)Application.Read(app, source).Attribute(Application.X + "Class");
            PhoneApplicationPage created = (PhoneApplicationPage)Activator.CreateInstance(app.GetType(page, true));
            created.NavigationService = new NavigationService(this);
            if (Content != null) backStack.Push(Content);
            Content = created;
            return true;
        }

        public void GoBack() { Content = backStack.Pop(); }
    }
}

namespace Microsoft.Phone.Controls.Maps.Core
{
    public abstract class MapMode { }
}

namespace Microsoft.Phone.Controls.Maps.Platform
{
    [DataContract(Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    public class Location
    {
        [DataMember]
        public double Altitude { get; set; }

        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        public static implicit operator GeoCoordinate(Location location)
        {
            return new GeoCoordinate(location.Latitude, location.Longitude, location.Altitude);
        }
    }
}

namespace Microsoft.Phone.Controls.Maps
{
    /// <summary>Holds the view and the pins and lines on it; nothing is drawn.</summary>
    public class Map : Control
    {
        public Map()
        {
            Children = new Collection<UIElement>();
            Mode = new RoadMode();
        }

        public CredentialsProvider CredentialsProvider { get; set; }

        public Collection<UIElement> Children { get; private set; }

        public GeoCoordinate Center { get; set; }

        public double ZoomLevel { get; set; }

        public MapMode Mode { get; set; }

        public void SetView(GeoCoordinate center, double zoomLevel)
        {
            Center = center;
            ZoomLevel = zoomLevel;
        }
    }

    public class RoadMode : MapMode { }

    public class AerialMode : MapMode { }

    public class Pushpin : ContentControl
    {
        public GeoCoordinate Location { get; set; }
    }

    public class MapPolyline : Control
    {
        public LocationCollection Locations { get; set; }

        public double StrokeThickness { get; set; }

        public Brush Stroke { get; set; }
    }

    public class LocationCollection : Collection<GeoCoordinate> { }

    public abstract class CredentialsProvider { }

    public class ApplicationIdCredentialsProvider : CredentialsProvider
    {
        public ApplicationIdCredentialsProvider(string applicationId) { ApplicationId = applicationId; }

        public string ApplicationId { get; set; }
    }

    [DataContract(Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    public class Credentials
    {
        [DataMember]
        public string ApplicationId { get; set; }
    }
}
