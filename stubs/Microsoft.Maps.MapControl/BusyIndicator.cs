// Stand-in for the Silverlight Toolkit's BusyIndicator, reached from XAML through the toolkit's XML
// namespace: a content control that shows "Please wait..." over its content while IsBusy is true.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/toolkit", "System.Windows.Controls")]

namespace System.Windows.Controls
{
    public class BusyIndicator : ContentControl
    {
        private bool isBusy;
        private UIElement busyText;

        public BusyIndicator()
        {
            Template = (ControlTemplate)XamlReader.Load("<ControlTemplate TargetType='ContentControl' xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml'>"
                + "<Grid><ContentPresenter Content='{TemplateBinding Content}'/><TextBlock x:Name='BusyText' Text='Please wait...' Visibility='Collapsed'"
                + " HorizontalAlignment='Center' VerticalAlignment='Center'/></Grid></ControlTemplate>");
        }

        /// <summary>
        /// IsBusy is a plain property in this stub, so XAML cannot bind it, unlike the toolkit,
        /// where IsBusy is a dependency property.
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy; }
            set { isBusy = value; ShowBusy(); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            busyText = (UIElement)GetTemplateChild("BusyText");
            ShowBusy();
        }

        private void ShowBusy()
        {
            if (busyText != null)
            {
                busyText.Visibility = isBusy ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
