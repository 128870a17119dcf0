using Xamarin.Forms;

namespace EVRERO.Core.Views
{
    public partial class GoogleMWebViewPage : ContentPage
    {
        public GoogleMWebViewPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates wgoogleM; the shared URL converts to a
            // WebViewSource.
            wgoogleM.Source = Globals.Google_MUri;
        }
    }
}
