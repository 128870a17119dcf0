using Xamarin.Forms;

namespace EVRERO.Core.Views
{
    public partial class CommonWebPage : ContentPage
    {
        public CommonWebPage()
        {
            // Must run first, because wCommon only exists after the page markup loads.
            InitializeComponent();

            // The cast turns the Globals.CommonUri value into a web view source, so the value must
            // be set before this page is built.
            wCommon.Source = (WebViewSource)Globals.CommonUri;
        }
    }
}
