/*
 * Lets the user drag a rectangle over the map and get a static image of that area from the imagery
 * service. Select shows the overlay canvas; a press there records the start point and its map
 * location, moves resize the rectangle, and release records the end point and enables Finish.
 * Finish turns the rectangle's center into a location and, if the area is large enough, GetImagery
 * asks for an image URI whose result opens a dialog; closing that dialog calls SecimiSil. The Bing
 * key lives in the static ApplicationId, is loaded under "BingKey" on load, and is applied by
 * SetKey and saved when the key window closes with a value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using LanlaTra.BingMap.ImageryService;
using LanlaTra.BingMap.Windows;
using Microsoft.Maps.MapControl;
using Microsoft.Maps.MapControl.PlatformServices;

namespace LanlaTra.BingMap
{
    public partial class MainPage : UserControl
    {
        private ImageDialogWindow imgWindow;
        private KeyInfoWindow keyInfo;

        /// <summary>
        /// Static so the key window's close handlers, SetKey and GetImagery all read the same key
        /// without holding this page.
        /// </summary>
        public  static string ApplicationId { get; set; }
   
        public MainPage()
        {
            InitializeComponent();

            // The install button only appears while the application is not installed.
            installBtn.Visibility = Application.Current.InstallState == InstallState.NotInstalled ?Visibility.Visible : Visibility.Collapsed;
            // No selection is possible until Select shows the overlay, and Finish stays off until
            // a drag completes.
            canvasTop.Visibility = Visibility.Collapsed;
            btnFinish.IsEnabled = false;
           
            
        }

        /// <summary>
        /// One rectangle is reused for every drag; its Width and Height become the requested image
        /// size in GetImagery.
        /// </summary>
        Rectangle r = new Rectangle();
        Point firstPoint;
        Point endPoint;
        /// <summary>
        /// The rectangle is anchored at this map location, so it stays over the chosen spot as it
        /// is redrawn.
        /// </summary>
        Location polygonPointLocation1;
        bool mouseDown = false; // Set to 'true' when mouse is held down.
        LocationCollection polygonList = new LocationCollection();
        MapLayer polygonPointLayer = new MapLayer();

        private void btnSec_Click(object sender, RoutedEventArgs e)
        {
            //secim yap flow  
            canvasTop.Visibility = Visibility.Visible;
            // The stylus cursor marks drawing mode; SecimiSil restores the arrow.
            this.Cursor = Cursors.Stylus;
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            SecimiSil();

        }

        /// <summary>
        /// Aerial with labels gives AerialWithLabels, aerial without gives Aerial, and road or any
        /// other mode falls back to Road.
        /// </summary>
        private MapStyle GetMapStyle()
        {
            // Get the map style to use for the static map.
            if (MyMap.Mode is AerialMode)
            {
                return ((AerialMode)MyMap.Mode).Labels ? MapStyle.AerialWithLabels : MapStyle.Aerial;
            }

            if (MyMap.Mode is RoadMode)
            {
                return MapStyle.Road;
            }

            return MapStyle.Road;
        }

        private void installBtn_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Install();
        }


        /// <summary>
        /// A new client is made per call and the reply is handled in
        /// imageryService_GetMapUriCompleted, so this returns before any image exists.
        /// </summary>
        private void GetImagery(double latitude, double longitude)
        {
            MapUriRequest request = new MapUriRequest();
            request.Credentials = new Credentials();
            request.Credentials.ApplicationId = ApplicationId;

            request.Center = new Location();
            request.Center.Latitude = latitude;
            request.Center.Longitude =longitude;


            MapUriOptions options = new MapUriOptions();
            options.Style = GetMapStyle();
            // The cast truncates, so a map zoom of 12.7 asks for level 12.
            options.ZoomLevel = (int)MyMap.ZoomLevel;
            options.ImageSize = new SizeOfint();
            options.ImageSize.Height = (int)r.Height;
            options.ImageSize.Width = (int)r.Width;
            request.Options = options;

            // The name must match an endpoint configuration entry for this client.
            ImageryServiceClient client = new ImageryServiceClient("BasicHttpBinding_IImageryService");
            // The handler is attached before the async call starts, so the completion cannot be
            // missed.
            client.GetMapUriCompleted += new EventHandler<GetMapUriCompletedEventArgs>(imageryService_GetMapUriCompleted);
            client.GetMapUriAsync(request);
        }

        void imageryService_GetMapUriCompleted(object sender, GetMapUriCompletedEventArgs e)
        {
            // The call is over: release the client's channel.
            ((ImageryServiceClient)sender).Abort();
            // Reading Result throws if the call failed, so a service error is shown instead.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            MapUriResponse response = e.Result;
            imgWindow = new ImageDialogWindow(response.Uri);
            imgWindow.xbusy.IsBusy = true;
            imgWindow.Show();
            imgWindow.InitImage();
            // Closing the image dialog clears the selection and leaves drawing mode.
            imgWindow.Closed += (s, ez) => { SecimiSil(); };
           
        }

        /// <summary>
        /// The map is disabled while dragging so the press does not pan it; release re-enables it.
        /// </summary>
        private void canvasTop_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // İlk noktadan itibaren çizimi başlat.
            MyMap.IsEnabled = false;

            // The stylus point is taken relative to MyMap, so it is in the same viewport pixels
            // that ViewportPointToLocation expects.
            polygonPointLocation1 =
                MyMap.ViewportPointToLocation(new Point(e.StylusDevice.GetStylusPoints(MyMap)[0].X,
                                                        e.StylusDevice.GetStylusPoints(MyMap)[0].Y));

           

            r.Fill = new SolidColorBrush(Color.FromArgb(100, 100, 100, 100));
            r.Stroke = new SolidColorBrush(Colors.Red);
            r.StrokeThickness = 1;
            // Size resets to zero so each press starts a fresh selection instead of keeping the
            // last one.
            r.Width = 0;
            r.Height = 0;
            txtWidth.Text = r.Width.ToString();
            txtHeight.Text = r.Height.ToString();
            MyLayer.Children.Clear();
            MyLayer.AddChild(r, polygonPointLocation1);

            mouseDown = true;
            // firstPoint is in viewport pixels; MouseMove measures size from it and Finish uses it
            // for the center.
            firstPoint =
                new Point(e.StylusDevice.GetStylusPoints(MyMap)[0].X,
                          e.StylusDevice.GetStylusPoints(MyMap)[0].Y);

            // These boxes show the press point's pixel X and Y.
            txtAlt.Text = firstPoint.X.ToString();
            txtLong.Text = firstPoint.Y.ToString();


        }

      

        private void canvasTop_MouseMove(object sender, MouseEventArgs e)
        {
           // Bitiş noktası aranıyor.
            if (mouseDown)
            {
                 
                // Absolute differences keep the size positive whichever way the pointer moves,
                // e.g. start X 300 and pointer X 120 give width 180.
                r.Width = Math.Abs(e.GetPosition(MyMap).X - firstPoint.X);
                txtWidth.Text = r.Width.ToString();
                r.Height = Math.Abs(e.GetPosition(MyMap).Y - firstPoint.Y);
                txtHeight.Text = r.Height.ToString();

                // Caps the size at 900 by 935 pixels, which bounds the image size sent to the
                // service.
                if (r.Width>900)
                    r.Width = 900;
                if (r.Height > 935)
                    r.Height = 935;


                MyLayer.Children.Clear();
                MyLayer.AddChild(r, polygonPointLocation1);
            }
        }

        private void canvasTop_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          
            // Releasing ends the drag: the map can pan again and MouseMove stops resizing.
            MyMap.IsEnabled = true;
            mouseDown = false; // Button released
            endPoint =
                new Point(e.StylusDevice.GetStylusPoints(MyMap)[0].X,
                          e.StylusDevice.GetStylusPoints(MyMap)[0].Y);

            txtAlt2.Text = endPoint.X.ToString();
            txtLong2.Text = endPoint.Y.ToString();

            // Finish is enabled after every press and release, so endPoint is always set
            // when it runs.
            btnFinish.IsEnabled = true;
        }

        /// <summary>
        /// Hides the overlay, restores the cursor, removes the rectangle and disables Finish; used
        /// by the Remove button and after the image dialog closes.
        /// </summary>
        void SecimiSil()
        {
            canvasTop.Visibility = Visibility.Collapsed;
            this.Cursor = Cursors.Arrow;
            MyLayer.Children.Clear();
            btnFinish.IsEnabled = false;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // An empty stored key opens the key window; otherwise the saved key is applied at
            // once.
            ApplicationId = LanlaTra.BingMap.Windows.KeyInfoWindow.LoadData("BingKey");
             if (string.IsNullOrEmpty(ApplicationId))
             {
                 keyInfo = new KeyInfoWindow();
                 keyInfo.Show();
                 keyInfo.Closed += (s, ze) =>
                                       {
                                           if (!string.IsNullOrEmpty(ApplicationId))
                                           {
                                               SetKey();
                                               LanlaTra.BingMap.Windows.KeyInfoWindow.SaveData(ApplicationId, "BingKey");
                                           }
                                              
                                       };
             }
             else
            {
                SetKey();
            }
        }

        void SetKey()
        {
            MyMap.CredentialsProvider = new ClientTokenCredentialsProvider(ApplicationId);
        }

        private void btnFinish_Click(object sender, RoutedEventArgs e)
        {
          

            // hem yukseklik hem genişlik da asla -ver olamaz
            // bu nedenle mathabs kullanılmıştır.
            double centerX = firstPoint.X + (Math.Abs(firstPoint.X - endPoint.X) / 2);
            // The smaller Y plus half the height gives the vertical middle, e.g. first Y 400 and
            // end Y 250 give 75 + 250 = 325; centerX with first X 100 and end X 300 gives 200.
            double centerY = firstPoint.Y < endPoint.Y ? Math.Abs(firstPoint.Y - endPoint.Y) / 2 + firstPoint.Y : Math.Abs(firstPoint.Y - endPoint.Y) / 2 + endPoint.Y;


            Point center = new Point(centerX, centerY);

            
            // That pixel center becomes the latitude and longitude the static image is centered
            // on.
            Location l = MyMap.ViewportPointToLocation(center);

            // Both sizes must exceed 100 pixels, so a 150 by 80 selection is refused with a
            // message.
            if ((double.Parse(txtWidth.Text) > 100 && double.Parse(txtHeight.Text) > 100))
            {
                GetImagery(l.Latitude, l.Longitude);
                
            }
            else
                MessageBox.Show(string.Format("The selected area must be greater than Height: 100 and Weight: 100"));
        }
        
        /// <summary>
        /// Lets the user replace the key at any time; the close handler applies and saves it the
        /// same way as on load.
        /// </summary>
        private void btnEnterKey_Click(object sender, RoutedEventArgs e)
        {
            keyInfo = new KeyInfoWindow();
            keyInfo.Show();
            keyInfo.Closed += (s, ze) =>
            {
                if (!string.IsNullOrEmpty(ApplicationId))
                {
                    SetKey();
                    LanlaTra.BingMap.Windows.KeyInfoWindow.SaveData(ApplicationId, "BingKey");
                }

            };
        }
    }
}
