/*
 * Data contract for how the requested map image is drawn: its pixel size, its style and an
 * optional zoom level.
 */
namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    
    [DataContract(Name="MapUriOptions", Namespace="http://dev.virtualearth.net/webservices/v1/imagery")]
    public partial class MapUriOptions {
        
        [DataMember]
        public SizeOfint ImageSize { get; set; }
        
        [DataMember]
        public MapStyle Style { get; set; }
        
        /// <summary>
        /// Nullable, so a request may carry no zoom level.
        /// </summary>
        [DataMember]
        public System.Nullable<int> ZoomLevel { get; set; }
    }
}
