/*
 * Data contract for the GetMapUri reply, which holds the address of the map image as a string.
 */
namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    
    [DataContract(Name="MapUriResponse", Namespace="http://dev.virtualearth.net/webservices/v1/imagery")]
    public partial class MapUriResponse {
        
        [DataMember]
        public string Uri { get; set; }
    }
}
