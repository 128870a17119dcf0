using Xamarin.Forms;

namespace EVRERO.Core.Views
{
    public partial class GoogleMWebViewPage : ContentPage
    {
        public GoogleMWebViewPage()
        {
            InitializeComponent();
            // Cast turns the shared URL into a WebViewSource, only after InitializeComponent
            // creates wgoogleM.
            wgoogleM.Source = (WebViewSource)Globals.Google_MUri;
        }
    }
}
