namespace MobileAppv1.ServiceReferenceRouteService {
    using System.Runtime.Serialization;

    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationResultCode", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AuthenticationResultCode : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoCredentials = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidCredentials = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCredentials = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CredentialsExpired = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAuthorized = 7,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Confidence", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Confidence : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceType", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum DeviceType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Desktop = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DistanceUnit", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum DistanceUnit : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kilometer = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mile = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RoutePathType", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RoutePathType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Points = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteRequest", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteRequest : object {
        
        private Microsoft.Phone.Controls.Maps.Credentials CredentialsField;
        
        private MobileAppv1.ServiceReferenceRouteService.RouteOptions OptionsField;
        
        private System.Collections.ObjectModel.ObservableCollection<MobileAppv1.ServiceReferenceRouteService.Waypoint> WaypointsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Microsoft.Phone.Controls.Maps.Credentials Credentials {
            get {
                return this.CredentialsField;
            }
            set {
                this.CredentialsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileAppv1.ServiceReferenceRouteService.RouteOptions Options {
            get {
                return this.OptionsField;
            }
            set {
                this.OptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MobileAppv1.ServiceReferenceRouteService.Waypoint> Waypoints {
            get {
                return this.WaypointsField;
            }
            set {
                this.WaypointsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteOptions", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteOptions : object {
        
        private MobileAppv1.ServiceReferenceRouteService.RoutePathType RoutePathTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileAppv1.ServiceReferenceRouteService.RoutePathType RoutePathType {
            get {
                return this.RoutePathTypeField;
            }
            set {
                this.RoutePathTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Waypoint", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class Waypoint : object {
        
        private string DescriptionField;
        
        private Microsoft.Phone.Controls.Maps.Platform.Location LocationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Microsoft.Phone.Controls.Maps.Platform.Location Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteResponse", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteResponse : object {
        
        private MobileAppv1.ServiceReferenceRouteService.RouteResult ResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileAppv1.ServiceReferenceRouteService.RouteResult Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteResult", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RouteResult : object {
        
        private MobileAppv1.ServiceReferenceRouteService.RoutePath RoutePathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileAppv1.ServiceReferenceRouteService.RoutePath RoutePath {
            get {
                return this.RoutePathField;
            }
            set {
                this.RoutePathField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoutePath", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public partial class RoutePath : object {
        
        private System.Collections.ObjectModel.ObservableCollection<Microsoft.Phone.Controls.Maps.Platform.Location> PointsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Microsoft.Phone.Controls.Maps.Platform.Location> Points {
            get {
                return this.PointsField;
            }
            set {
                this.PointsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/route/contracts/", ConfigurationName="ServiceReferenceRouteService.IRouteService")]
    public interface IRouteService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dev.virtualearth.net/webservices/v1/route/contracts/IRouteService/CalculateRoute", ReplyAction="http://dev.virtualearth.net/webservices/v1/route/contracts/IRouteService/CalculateRouteResponse")]
        System.IAsyncResult BeginCalculateRoute(MobileAppv1.ServiceReferenceRouteService.RouteRequest request, System.AsyncCallback callback, object asyncState);
        
        MobileAppv1.ServiceReferenceRouteService.RouteResponse EndCalculateRoute(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CalculateRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CalculateRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MobileAppv1.ServiceReferenceRouteService.RouteResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((MobileAppv1.ServiceReferenceRouteService.RouteResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RouteServiceClient : System.ServiceModel.ClientBase<IRouteService>, IRouteService {
        
        private System.ServiceModel.ClientBase<IRouteService>.BeginOperationDelegate OnBeginCalculateRouteDelegate;
        
        private System.ServiceModel.ClientBase<IRouteService>.EndOperationDelegate OnEndCalculateRouteDelegate;
        
        private System.Threading.SendOrPostCallback OnCalculateRouteCompletedDelegate;
        
        public RouteServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public event System.EventHandler<MobileAppv1.ServiceReferenceRouteService.CalculateRouteCompletedEventArgs> CalculateRouteCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRouteService.BeginCalculateRoute(MobileAppv1.ServiceReferenceRouteService.RouteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCalculateRoute(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileAppv1.ServiceReferenceRouteService.RouteResponse IRouteService.EndCalculateRoute(System.IAsyncResult result) {
            return base.Channel.EndCalculateRoute(result);
        }
        
        private System.IAsyncResult OnBeginCalculateRoute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MobileAppv1.ServiceReferenceRouteService.RouteRequest request = ((MobileAppv1.ServiceReferenceRouteService.RouteRequest)(inValues[0]));
            return ((IRouteService)(this)).BeginCalculateRoute(request, callback, asyncState);
        }
        
        private object[] OnEndCalculateRoute(System.IAsyncResult result) {
            MobileAppv1.ServiceReferenceRouteService.RouteResponse retVal = ((IRouteService)(this)).EndCalculateRoute(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCalculateRouteCompleted(object state) {
            if ((this.CalculateRouteCompleted != null)) {
                System.ServiceModel.ClientBase<IRouteService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRouteService>.InvokeAsyncCompletedEventArgs)(state));
                this.CalculateRouteCompleted(this, new MobileAppv1.ServiceReferenceRouteService.CalculateRouteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CalculateRouteAsync(MobileAppv1.ServiceReferenceRouteService.RouteRequest request) {
            if ((this.OnBeginCalculateRouteDelegate == null)) {
                this.OnBeginCalculateRouteDelegate = new System.ServiceModel.ClientBase<IRouteService>.BeginOperationDelegate(this.OnBeginCalculateRoute);
            }
            if ((this.OnEndCalculateRouteDelegate == null)) {
                this.OnEndCalculateRouteDelegate = new System.ServiceModel.ClientBase<IRouteService>.EndOperationDelegate(this.OnEndCalculateRoute);
            }
            if ((this.OnCalculateRouteCompletedDelegate == null)) {
                this.OnCalculateRouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalculateRouteCompleted);
            }
            base.InvokeAsync(this.OnBeginCalculateRouteDelegate, new object[] {
                        request}, this.OnEndCalculateRouteDelegate, this.OnCalculateRouteCompletedDelegate, null);
        }
        
        protected override IRouteService CreateChannel() {
            return new RouteServiceClientChannel(this);
        }
        
        private class RouteServiceClientChannel : System.ServiceModel.ClientBase<IRouteService>.ChannelBase<IRouteService>, IRouteService {
            
            public RouteServiceClientChannel(System.ServiceModel.ClientBase<IRouteService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCalculateRoute(MobileAppv1.ServiceReferenceRouteService.RouteRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CalculateRoute", _args, callback, asyncState);
                return _result;
            }
            
            public MobileAppv1.ServiceReferenceRouteService.RouteResponse EndCalculateRoute(System.IAsyncResult result) {
                object[] _args = new object[0];
                MobileAppv1.ServiceReferenceRouteService.RouteResponse _result = ((MobileAppv1.ServiceReferenceRouteService.RouteResponse)(base.EndInvoke("CalculateRoute", _args, result)));
                return _result;
            }
        }
    }
}
