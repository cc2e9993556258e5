// Stand-in for the Bing Maps Silverlight control's Map: it holds its MapLayer as content over a plain
// background (no tiles are drawn) and converts between viewport points and locations by Web
// Mercator from Center, ZoomLevel and its size.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Microsoft.Maps.MapControl.Core;

namespace Microsoft.Maps.MapControl
{
    public class Map : ContentControl
    {
        public Map()
        {
            Mode = new RoadMode();
            ZoomLevel = 1;
            Center = new Location();
            Background = new SolidColorBrush(Colors.LightGray);
            Template = (ControlTemplate)XamlReader.Load("<ControlTemplate TargetType='ContentControl' xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'>"
                + "<Border Background='{TemplateBinding Background}'><ContentPresenter Content='{TemplateBinding Content}'/></Border></ControlTemplate>");
        }

        public MapMode Mode { get; set; }

        public double ZoomLevel { get; set; }

        public Location Center { get; set; }

        public ClientTokenCredentialsProvider CredentialsProvider { get; set; }

        public Location ViewportPointToLocation(Point viewportPoint)
        {
            Point center = ToWorld(Center);
            double x = (center.X + viewportPoint.X - ActualWidth / 2) / WorldSize;
            double y = (center.Y + viewportPoint.Y - ActualHeight / 2) / WorldSize;
            Location location = new Location();
            location.Longitude = x * 360 - 180;
            location.Latitude = 90 - 360 * Math.Atan(Math.Exp((y - 0.5) * 2 * Math.PI)) / Math.PI;
            return location;
        }

        public Point LocationToViewportPoint(Location location)
        {
            Point center = ToWorld(Center), point = ToWorld(location);
            return new Point(point.X - center.X + ActualWidth / 2, point.Y - center.Y + ActualHeight / 2);
        }

        // The width of the whole world in pixels at this zoom level.
        private double WorldSize
        {
            get { return 256 * Math.Pow(2, ZoomLevel); }
        }

        private Point ToWorld(Location location)
        {
            double sin = Math.Sin(location.Latitude * Math.PI / 180);
            return new Point((location.Longitude + 180) / 360 * WorldSize,
                             (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * WorldSize);
        }
    }
}
