namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    using Core = Microsoft.Maps.MapControl.Core;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MapUriRequest", Namespace="http://dev.virtualearth.net/webservices/v1/imagery")]
    public partial class MapUriRequest : LanlaTra.BingMap.ImageryService.RequestBase {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Microsoft.Maps.MapControl.Location Center { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MapUriOptions Options { get; set; }
    }
}
