/*
 * Data contract for one GetMapUri request: the inherited credentials, the location the image is
 * centred on, and the image options.
 */
namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    
    [DataContract(Name="MapUriRequest", Namespace="http://dev.virtualearth.net/webservices/v1/imagery")]
    public partial class MapUriRequest : RequestBase {
        
        [DataMember]
        public Microsoft.Maps.MapControl.Location Center { get; set; }
        
        [DataMember]
        public MapUriOptions Options { get; set; }
    }
}
