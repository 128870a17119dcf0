using Xamarin.Forms;

namespace EVRERO.Core.Views
{
    public partial class CommonWebPage : ContentPage
    {
        public CommonWebPage()
        {
            // Must run first, because wCommon only exists after the page markup loads.
            InitializeComponent();

            // The Globals.CommonUri string converts to a web view source, so the value must be set
            // before this page is built.
            wCommon.Source = Globals.CommonUri;
        }
    }
}
