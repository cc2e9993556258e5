/*
 * Child window that shows a remote image. The constructor stores its address, InitImage starts
 * loading it, and the busy indicator is turned off when loading succeeds or fails.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace LanlaTra.BingMap.Windows
{
    public partial class ImageDialogWindow : ChildWindow
    {
        private readonly string uri;

        public ImageDialogWindow(string uri)
        {
            InitializeComponent();
            this.uri = uri;
        }

        public void InitImage()
        {
            // Throws if the stored address is not an absolute URI.
            image.Source = new BitmapImage(new Uri(uri));
        }

        private void image_ImageOpened(object sender, RoutedEventArgs e)
        {
            xbusy.IsBusy = false;
        }

        private void image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            xbusy.IsBusy = false;
        }
    }
}
