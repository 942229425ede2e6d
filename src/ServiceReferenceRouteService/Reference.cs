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
}
