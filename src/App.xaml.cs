/*
 * Silverlight application whose startup handler shows a new MainPage as the root visual.
 */
using System.Windows;

namespace LanlaTra.BingMap
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }
    }
}
