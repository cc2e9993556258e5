/*
 * Child window that asks for the map key. OK copies the entered text to MainPage.ApplicationId and
 * closes with a true dialog result, and Cancel closes with false. Static helpers read and write
 * strings in the application's isolated-storage settings.
 */
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;

namespace LanlaTra.BingMap.Windows
{
    public partial class KeyInfoWindow : ChildWindow
    {
        public KeyInfoWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The text is taken as entered, so an empty box gives an empty key.
            MainPage.ApplicationId = txtKey.Text;
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// The value saved under key in the application's isolated storage, or null.
        /// </summary>
        public static string LoadData(string key)
        {
            string value;
            IsolatedStorageSettings.ApplicationSettings.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// The arguments come value first, then key.
        /// </summary>
        public static void SaveData(string value, string key)
        {
            IsolatedStorageSettings.ApplicationSettings[key] = value;
            // Writes the settings to storage now rather than waiting for the application to exit.
            IsolatedStorageSettings.ApplicationSettings.Save();
        }
    }
}
