// Stand-in for the app's two servers: the training centers' WCF service and the map provider's
// route service, hosted with BasicHttpBinding at the addresses of the app's client configuration.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Xml.Linq;
using Microsoft.Phone.Controls.Maps.Platform;
using MobileAppv1.ServiceReference1;
using MobileAppv1.ServiceReferenceRouteService;

namespace Services
{
    /// <summary>The centers' contract of the app's ServiceReference1, in synchronous form.</summary>
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        List<Center> GetListCenters(string country, DateTime dt);

        [OperationContract]
        List<Center> GetListCentersDetails(List<string> choosenCenters);

        [OperationContract]
        bool ReserveCourse(int choosenCenterIndex, int choosenCourseIndex, int choosenCenterDetailIndex);
    }

    [ServiceContract(Namespace = "http://dev.virtualearth.net/webservices/v1/route/contracts/")]
    public interface IRouteService
    {
        [OperationContract]
        RouteResponse CalculateRoute(RouteRequest request);
    }

    /// <summary>The centers of centers.xml. Bookings last as long as the host.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CentersService : IService1
    {
        readonly List<Center> centers = new List<Center>();
        readonly List<string> countries = new List<string>();
        /// <summary>Every center that GetListCentersDetails sent, in order, as the phone's DataClass.list holds them.</summary>
        readonly List<Center> detailed = new List<Center>();

        public CentersService()
        {
            foreach (XElement center in XElement.Load(typeof(CentersService).Assembly.GetManifestResourceStream("centers.xml")).Elements())
            {
                countries.Add((string)center.Attribute("country"));
                centers.Add(new Center
                {
                    name = (string)center.Attribute("name"),
                    latitude = (double)center.Attribute("latitude"),
                    longitude = (double)center.Attribute("longitude"),
                    courses = center.Elements().Select(course => new course
                    {
                        name = (string)course.Attribute("name"),
                        desciption = (string)course.Attribute("description"),
                        coursedetails = course.Elements().Select(session => new coursedetail
                        {
                            time = (DateTime)session.Attribute("time"),
                            nbMax = (int)session.Attribute("nbMax"),
                            nbPlaces = (int)session.Attribute("nbPlaces")
                        }).ToList()
                    }).ToList()
                });
            }
        }

        public List<Center> GetListCenters(string country, DateTime dt)
        {
            return centers.Where((center, i) => countries[i] == country).ToList();
        }

        public List<Center> GetListCentersDetails(List<string> choosenCenters)
        {
            List<Center> found = centers.Where(center => choosenCenters.Contains(center.name)).ToList();
            detailed.AddRange(found);
            return found;
        }

        /// <summary>Takes a place while nbPlaces is under nbMax.</summary>
        public bool ReserveCourse(int choosenCenterIndex, int choosenCourseIndex, int choosenCenterDetailIndex)
        {
            coursedetail session;
            try
            {
                session = detailed[choosenCenterIndex].courses[choosenCourseIndex].coursedetails[choosenCenterDetailIndex];
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
            if (session.nbPlaces >= session.nbMax) return false;
            session.nbPlaces++;
            return true;
        }
    }

    /// <summary>Stand-in for the map provider's CalculateRoute: straight legs through the waypoints, in order. The key is not checked.</summary>
    public class RouteService : IRouteService
    {
        public RouteResponse CalculateRoute(RouteRequest request)
        {
            // The map provider's answer also carries route legs and a summary with distance and
            // time; this one fills only RoutePath.Points, and any other RouteResult member stays
            // at its default.
            return new RouteResponse
            {
                Result = new RouteResult
                {
                    RoutePath = new RoutePath { Points = new ObservableCollection<Location>(request.Waypoints.Select(waypoint => waypoint.Location)) }
                }
            };
        }
    }

    public static class Program
    {
        /// <summary>Opens both services at the addresses of the client endpoints in the app config.</summary>
        public static List<ServiceHost> Open()
        {
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (ChannelEndpointElement endpoint in ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints)
            {
                bool centers = endpoint.Contract == "ServiceReference1.IService1";
                ServiceHost host = centers ? new ServiceHost(new CentersService()) : new ServiceHost(typeof(RouteService));
                host.AddServiceEndpoint(centers ? typeof(IService1) : typeof(IRouteService), new BasicHttpBinding(), endpoint.Address);
                host.Open();
                hosts.Add(host);
            }
            return hosts;
        }

        static void Main()
        {
            List<ServiceHost> hosts = Open();
            Console.WriteLine("Services running at the addresses of ServiceReferences.ClientConfig; Enter stops them.");
            Console.ReadLine();
            foreach (ServiceHost host in hosts) host.Close();
        }
    }
}
