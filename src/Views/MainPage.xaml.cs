/*
 * Xamarin.Forms page whose content comes from its XAML definition.
 */
using Xamarin.Forms;

namespace EVRERO.Core.Views
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            // Builds the XAML layout; named elements are unset before this call.
            InitializeComponent();
        }
    }
}
