/*
 * Builds the page from its XAML, then points wEVRERO at a fixed web address.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EVRERO.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoGaleryPage : ContentPage
    {
        public PhotoGaleryPage()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates wEVRERO from the XAML.
            wEVRERO.Source = "https://www.institute.example/?page_id=107";
        }
    }
}
