namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    using Core = Microsoft.Maps.MapControl.Core;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestBase", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public partial class RequestBase {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Microsoft.Maps.MapControl.PlatformServices.Credentials Credentials { get; set; }
    }
}
