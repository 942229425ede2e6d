namespace MobileAppv1.ServiceReference1 {
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IService1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1/GetListCenters", ReplyAction="http://tempuri.org/IService1/GetListCentersResponse")]
        System.IAsyncResult BeginGetListCenters(string country, System.DateTime dt, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> EndGetListCenters(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1/GetListCentersDetails", ReplyAction="http://tempuri.org/IService1/GetListCentersDetailsResponse")]
        System.IAsyncResult BeginGetListCentersDetails(System.Collections.Generic.List<string> choosenCenters, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<MobileAppv1.ServiceReference1.Center> EndGetListCentersDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1/ReserveCourse", ReplyAction="http://tempuri.org/IService1/ReserveCourseResponse")]
        System.IAsyncResult BeginReserveCourse(int choosenCenterIndex, int choosenCourseIndex, int choosenCenterDetailIndex, System.AsyncCallback callback, object asyncState);
        
        bool EndReserveCourse(System.IAsyncResult result);
    }
}
