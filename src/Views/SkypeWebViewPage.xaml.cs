/*
 * Displays a web view that opens Globals.SkypeUri.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace EVRERO.Core.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SkypeWebViewPage : ContentPage
	{
		public SkypeWebViewPage ()
		{
			InitializeComponent ();

            // InitializeComponent must run first, since it creates wSkype.
            wSkype.Source = Globals.SkypeUri;
        }
	}
}
