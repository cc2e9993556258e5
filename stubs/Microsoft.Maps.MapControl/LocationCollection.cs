// Stand-in for the Bing Maps Silverlight control's LocationCollection.
using System.Collections.ObjectModel;

namespace Microsoft.Maps.MapControl
{
    public class LocationCollection : ObservableCollection<Location>
    {
    }
}
