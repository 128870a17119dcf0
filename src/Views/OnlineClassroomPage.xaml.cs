/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in XAML.
 */
using Xamarin.Forms;

namespace EVRERO.Core.Views
{
	public partial class OnlineClassroomPage : ContentPage
	{	
		public OnlineClassroomPage()
		{
			// Loads the XAML controls; named elements are null until this runs.
			InitializeComponent ();
		}
	}
}
