/*
 * Xamarin.Forms page whose content comes entirely from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EVRERO.Core.Views
{
    public partial class AboutUsPage : ContentPage
    {
        /// <summary>
        /// Builds the XAML-defined layout at construction.
        /// </summary>
        public AboutUsPage() => InitializeComponent();
    }
}
