/*
 * A Xamarin.Forms page whose whole layout comes from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EVRERO.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoogleCPage : ContentPage
    {
        public GoogleCPage()
        {
            // Builds the XAML-defined controls; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
