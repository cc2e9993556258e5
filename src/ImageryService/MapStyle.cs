/*
 * Data-contract enum of map styles for the request; values are serialized by member name, such as
 * AerialWithLabels.
 */
namespace LanlaTra.BingMap.ImageryService {
    using System.Runtime.Serialization;
    
    [DataContract(Name="MapStyle", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum MapStyle : int {
        
        [EnumMember]
        Road = 0,
        
        [EnumMember]
        Aerial = 1,
        
        [EnumMember]
        AerialWithLabels = 2,
    }
}
