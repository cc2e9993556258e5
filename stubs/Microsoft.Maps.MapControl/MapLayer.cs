// Stand-in for the Bing Maps Silverlight control's MapLayer: a panel that lays each child's top-left
// corner at the point of its location in the Map that holds the layer.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Microsoft.Maps.MapControl
{
    public class MapLayer : Panel
    {
        private static readonly DependencyProperty PositionProperty =
            DependencyProperty.RegisterAttached("Position", typeof(Location), typeof(MapLayer), null);

        public void AddChild(UIElement element, Location location)
        {
            element.SetValue(PositionProperty, location);
            Children.Add(element);
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement child in Children)
            {
                child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }
            return new Size();
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            DependencyObject map = this;
            while (map != null && !(map is Map))
            {
                map = VisualTreeHelper.GetParent(map);
            }
            foreach (UIElement child in Children)
            {
                Point corner = map == null ? new Point() : ((Map)map).LocationToViewportPoint((Location)child.GetValue(PositionProperty));
                child.Arrange(new Rect(corner, child.DesiredSize));
            }
            return finalSize;
        }
    }
}
