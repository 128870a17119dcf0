using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;
using EVRERO;

namespace EVRERO.Core.Views
{
	public partial class ContactPage : ContentPage
	{
		/// <summary>
		/// Loads the XAML; Prism autowiring supplies the view model that the tap commands bind to.
		/// </summary>
		public ContactPage() => InitializeComponent();
	}
}
