// Stand-in for the Bing Maps Silverlight control's Location (no Silverlight use: the tests compile it).
// The Imagery service sends it as its own common Location type.
using System.Runtime.Serialization;

namespace Microsoft.Maps.MapControl
{
    [DataContract(Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    public class Location
    {
        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }
    }
}
