// Stand-in for the Bing Maps Silverlight control's map modes (no Silverlight use: the tests compile it).
namespace Microsoft.Maps.MapControl.Core
{
    public abstract class MapMode
    {
    }
}

namespace Microsoft.Maps.MapControl
{
    public class AerialMode : Core.MapMode
    {
        public bool Labels { get; set; }
    }

    public class RoadMode : Core.MapMode
    {
    }
}
