/*
 * Code-behind for a content page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EVRERO.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoogleMPage : ContentPage
    {
        public GoogleMPage ()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent ();
        }
    }
}
