using Xamarin.Forms;

namespace EVRERO.Core.Views
{
    public partial class VideoGaleryPage : ContentPage
    {
        /// <summary>
        /// InitializeComponent creates wEVRERO, so the Source assignment must come after it. The
        /// string converts implicitly to a UrlWebViewSource.
        /// </summary>
        public VideoGaleryPage()
        {
            InitializeComponent();

            wEVRERO.Source = "https://school.example/?page_id=256";
        }
    }
}
