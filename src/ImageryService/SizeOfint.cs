/*
 * Data contract for an image size given as integer height and width, used for the map image's
 * pixel dimensions.
 */
namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    
    [DataContract(Name="SizeOfint", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public partial class SizeOfint {
        
        [DataMember]
        public int Height { get; set; }
        
        [DataMember]
        public int Width { get; set; }
    }
}
