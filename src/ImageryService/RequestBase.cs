/*
 * Base data contract for service requests, carrying the caller's credentials in the common
 * namespace.
 */
namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    
    [DataContract(Name="RequestBase", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public partial class RequestBase {
        
        [DataMember]
        public Microsoft.Maps.MapControl.PlatformServices.Credentials Credentials { get; set; }
    }
}
