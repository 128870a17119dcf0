/*
 * Builds a page whose wgoogleC control gets its Source from Globals.GoogleCUri.
 */
using Xamarin.Forms;

namespace EVRERO.Core.Views {
    public partial class GoogleCWebViewPage : ContentPage {
        public GoogleCWebViewPage() {
            InitializeComponent();
            // Must follow InitializeComponent, which creates wgoogleC from the page's XAML.
            wgoogleC.Source = Globals.GoogleCUri;
        }
    }
}
