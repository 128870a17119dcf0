/*
 * Code-behind for a Xamarin.Forms content page whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EVRERO.Core.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CommonPage : ContentPage
    {
        public CommonPage()
        {
            // Builds the XAML-defined controls, so named elements exist only after this call.
            InitializeComponent();
        }
	}
}
