// Stand-in for the Bing Maps Silverlight control's Credentials (no Silverlight use: the tests compile it).
// The Imagery service sends it as its own common Credentials type.
using System.Runtime.Serialization;

namespace Microsoft.Maps.MapControl.PlatformServices
{
    [DataContract(Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    public class Credentials
    {
        [DataMember]
        public string ApplicationId { get; set; }
    }
}
