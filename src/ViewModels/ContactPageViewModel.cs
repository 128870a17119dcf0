/*
 * Backs the contact screen's four buttons, each of which hands a fixed external address to the
 * platform launcher. No navigation service is involved: the system browser or a matching installed
 * app opens the link, and this app's page stack is left as it is.
 */
using Prism.Commands;
using Prism.Mvvm;
using System.Windows.Input;
using Xamarin.Essentials;

namespace EVRERO.Core.ViewModels
{
    public class ContactPageViewModel : BindableBase
    {
        public ICommand GoToGoogleMaps { get; set; }
        public ICommand GoToFacebookCommand { get; set; }
        public ICommand GoToInstagramCommand { get; set; }
        public ICommand GoToTwiterCommand { get; set; }

        public ContactPageViewModel()
        {
            GoToGoogleMaps = new DelegateCommand(GoToGoogleMapsExecute);
            GoToFacebookCommand = new DelegateCommand(GoToFacebookCommandEx);
            GoToInstagramCommand = new DelegateCommand(GoToInstagramCommandEx);
            GoToTwiterCommand = new DelegateCommand(GoToTwiterCommandEx);
        }

        private async void GoToTwiterCommandEx()
        {
            // TryOpenAsync returns false when nothing on the device can open the address; the
            // result is ignored, so the tap then does nothing.
            await Launcher.TryOpenAsync("https://twitter.com/SchoolAccount");
        }

        private async void GoToInstagramCommandEx()
        {
            await Launcher.TryOpenAsync("https://www.instagram.com/school_account/");
        }

        private async void GoToFacebookCommandEx()
        {
            await Launcher.TryOpenAsync("https://www.facebook.com/school-page/");
        }

        private async void GoToGoogleMapsExecute()
        {
            await Launcher.TryOpenAsync("https://maps.example/school-location");
        }
    }
}
