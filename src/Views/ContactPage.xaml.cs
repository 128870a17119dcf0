/*
 * Code-behind for a Xamarin.Forms page whose layout is declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EVRERO.Core.Views
{
	public partial class ContactPage : ContentPage
	{
		/// <summary>
		/// Builds the XAML-declared controls, which are unusable before this call.
		/// </summary>
		public ContactPage() => InitializeComponent();
	}
}
