namespace MobileAppv1.ServiceReference1 {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1Client : System.ServiceModel.ClientBase<IService1>, IService1 {
        
        private System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate OnBeginGetListCentersDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.EndOperationDelegate OnEndGetListCentersDelegate;
        
        private System.Threading.SendOrPostCallback OnGetListCentersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate OnBeginGetListCentersDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.EndOperationDelegate OnEndGetListCentersDetailsDelegate;
        
        private System.Threading.SendOrPostCallback OnGetListCentersDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate OnBeginReserveCourseDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.EndOperationDelegate OnEndReserveCourseDelegate;
        
        private System.Threading.SendOrPostCallback OnReserveCourseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate OnBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.EndOperationDelegate OnEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback OnOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate OnBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IService1>.EndOperationDelegate OnEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback OnCloseCompletedDelegate;
        
        public Service1Client() {
        }
        
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<MobileAppv1.ServiceReference1.GetListCentersCompletedEventArgs> GetListCentersCompleted;
        
        public event System.EventHandler<MobileAppv1.ServiceReference1.GetListCentersDetailsCompletedEventArgs> GetListCentersDetailsCompleted;
        
        public event System.EventHandler<MobileAppv1.ServiceReference1.ReserveCourseCompletedEventArgs> ReserveCourseCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BeginGetListCenters(string country, System.DateTime dt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListCenters(country, dt, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> IService1.EndGetListCenters(System.IAsyncResult result) {
            return base.Channel.EndGetListCenters(result);
        }
        
        private System.IAsyncResult OnBeginGetListCenters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string country = ((string)(inValues[0]));
            System.DateTime dt = ((System.DateTime)(inValues[1]));
            return ((IService1)(this)).BeginGetListCenters(country, dt, callback, asyncState);
        }
        
        private object[] OnEndGetListCenters(System.IAsyncResult result) {
            System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> retVal = ((IService1)(this)).EndGetListCenters(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListCentersCompleted(object state) {
            if ((this.GetListCentersCompleted != null)) {
                System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListCentersCompleted(this, new MobileAppv1.ServiceReference1.GetListCentersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListCentersAsync(string country, System.DateTime dt) {
            this.GetListCentersAsync(country, dt, null);
        }
        
        public void GetListCentersAsync(string country, System.DateTime dt, object userState) {
            if ((this.OnBeginGetListCentersDelegate == null)) {
                this.OnBeginGetListCentersDelegate = new System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginGetListCenters);
            }
            if ((this.OnEndGetListCentersDelegate == null)) {
                this.OnEndGetListCentersDelegate = new System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndGetListCenters);
            }
            if ((this.OnGetListCentersCompletedDelegate == null)) {
                this.OnGetListCentersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListCentersCompleted);
            }
            base.InvokeAsync(this.OnBeginGetListCentersDelegate, new object[] {
                        country,
                        dt}, this.OnEndGetListCentersDelegate, this.OnGetListCentersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BeginGetListCentersDetails(System.Collections.Generic.List<string> choosenCenters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListCentersDetails(choosenCenters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> IService1.EndGetListCentersDetails(System.IAsyncResult result) {
            return base.Channel.EndGetListCentersDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetListCentersDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> choosenCenters = ((System.Collections.Generic.List<string>)(inValues[0]));
            return ((IService1)(this)).BeginGetListCentersDetails(choosenCenters, callback, asyncState);
        }
        
        private object[] OnEndGetListCentersDetails(System.IAsyncResult result) {
            System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> retVal = ((IService1)(this)).EndGetListCentersDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListCentersDetailsCompleted(object state) {
            if ((this.GetListCentersDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListCentersDetailsCompleted(this, new MobileAppv1.ServiceReference1.GetListCentersDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListCentersDetailsAsync(System.Collections.Generic.List<string> choosenCenters) {
            this.GetListCentersDetailsAsync(choosenCenters, null);
        }
        
        public void GetListCentersDetailsAsync(System.Collections.Generic.List<string> choosenCenters, object userState) {
            if ((this.OnBeginGetListCentersDetailsDelegate == null)) {
                this.OnBeginGetListCentersDetailsDelegate = new System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginGetListCentersDetails);
            }
            if ((this.OnEndGetListCentersDetailsDelegate == null)) {
                this.OnEndGetListCentersDetailsDelegate = new System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndGetListCentersDetails);
            }
            if ((this.OnGetListCentersDetailsCompletedDelegate == null)) {
                this.OnGetListCentersDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListCentersDetailsCompleted);
            }
            base.InvokeAsync(this.OnBeginGetListCentersDetailsDelegate, new object[] {
                        choosenCenters}, this.OnEndGetListCentersDetailsDelegate, this.OnGetListCentersDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BeginReserveCourse(int choosenCenterIndex, int choosenCourseIndex, int choosenCenterDetailIndex, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReserveCourse(choosenCenterIndex, choosenCourseIndex, choosenCenterDetailIndex, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IService1.EndReserveCourse(System.IAsyncResult result) {
            return base.Channel.EndReserveCourse(result);
        }
        
        private System.IAsyncResult OnBeginReserveCourse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int choosenCenterIndex = ((int)(inValues[0]));
            int choosenCourseIndex = ((int)(inValues[1]));
            int choosenCenterDetailIndex = ((int)(inValues[2]));
            return ((IService1)(this)).BeginReserveCourse(choosenCenterIndex, choosenCourseIndex, choosenCenterDetailIndex, callback, asyncState);
        }
        
        private object[] OnEndReserveCourse(System.IAsyncResult result) {
            bool retVal = ((IService1)(this)).EndReserveCourse(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReserveCourseCompleted(object state) {
            if ((this.ReserveCourseCompleted != null)) {
                System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.ReserveCourseCompleted(this, new MobileAppv1.ServiceReference1.ReserveCourseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReserveCourseAsync(int choosenCenterIndex, int choosenCourseIndex, int choosenCenterDetailIndex) {
            this.ReserveCourseAsync(choosenCenterIndex, choosenCourseIndex, choosenCenterDetailIndex, null);
        }
        
        public void ReserveCourseAsync(int choosenCenterIndex, int choosenCourseIndex, int choosenCenterDetailIndex, object userState) {
            if ((this.OnBeginReserveCourseDelegate == null)) {
                this.OnBeginReserveCourseDelegate = new System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginReserveCourse);
            }
            if ((this.OnEndReserveCourseDelegate == null)) {
                this.OnEndReserveCourseDelegate = new System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndReserveCourse);
            }
            if ((this.OnReserveCourseCompletedDelegate == null)) {
                this.OnReserveCourseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReserveCourseCompleted);
            }
            base.InvokeAsync(this.OnBeginReserveCourseDelegate, new object[] {
                        choosenCenterIndex,
                        choosenCourseIndex,
                        choosenCenterDetailIndex}, this.OnEndReserveCourseDelegate, this.OnReserveCourseCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.OnBeginOpenDelegate == null)) {
                this.OnBeginOpenDelegate = new System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.OnEndOpenDelegate == null)) {
                this.OnEndOpenDelegate = new System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.OnOpenCompletedDelegate == null)) {
                this.OnOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.OnBeginOpenDelegate, null, this.OnEndOpenDelegate, this.OnOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.OnBeginCloseDelegate == null)) {
                this.OnBeginCloseDelegate = new System.ServiceModel.ClientBase<IService1>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.OnEndCloseDelegate == null)) {
                this.OnEndCloseDelegate = new System.ServiceModel.ClientBase<IService1>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.OnCloseCompletedDelegate == null)) {
                this.OnCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.OnBeginCloseDelegate, null, this.OnEndCloseDelegate, this.OnCloseCompletedDelegate, userState);
        }
        
        protected override IService1 CreateChannel() {
            return new Service1ClientChannel(this);
        }
        
        private class Service1ClientChannel : System.ServiceModel.ClientBase<IService1>.ChannelBase<IService1>, IService1 {
            
            public Service1ClientChannel(System.ServiceModel.ClientBase<IService1> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetListCenters(string country, System.DateTime dt, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = country;
                _args[1] = dt;
                System.IAsyncResult _result = base.BeginInvoke("GetListCenters", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> EndGetListCenters(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> _result = ((System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center>)(base.EndInvoke("GetListCenters", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListCentersDetails(System.Collections.Generic.List<string> choosenCenters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = choosenCenters;
                System.IAsyncResult _result = base.BeginInvoke("GetListCentersDetails", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> EndGetListCentersDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> _result = ((System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center>)(base.EndInvoke("GetListCentersDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReserveCourse(int choosenCenterIndex, int choosenCourseIndex, int choosenCenterDetailIndex, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = choosenCenterIndex;
                _args[1] = choosenCourseIndex;
                _args[2] = choosenCenterDetailIndex;
                System.IAsyncResult _result = base.BeginInvoke("ReserveCourse", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndReserveCourse(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ReserveCourse", _args, result)));
                return _result;
            }
        }
    }
}
