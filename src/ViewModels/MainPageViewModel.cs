/*
 * Drives the home screen with twelve commands split evenly between in-app navigation and hand-offs
 * to the device. Six handlers call NavigateAsync with a fixed page name. The other six use
 * Xamarin.Essentials to open social and map links, raise the system share sheet for the site
 * address, or start the phone dialer. None of the commands has a can-execute predicate, so every
 * button is enabled from the start.
 */
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Essentials;
using EVRERO.Core.Models;

namespace EVRERO.Core.ViewModels
{
    public class MainPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Kept alongside the base class's NavigationService property; the handlers use this copy.
        /// </summary>
        readonly INavigationService navigationService;

        public MainPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            this.navigationService = navigationService;
            // Title goes through SetProperty in the base class, which notifies only when the value
            // differs from the current one, still null at this point.
            Title = "Main Page";
            GoToAboutUsPageCommand = new DelegateCommand(GoToAboutUsPageCommandExecute);
            GoToCommonPage = new DelegateCommand(GoToCommonPageExecute);
            GoToOnlineClass = new DelegateCommand(GoToOnlineClassExecute);
            GoToPhotoGaleryPage = new DelegateCommand(GoToPhotoGaleryPageExecute);
            GoToVideoGaleryPage = new DelegateCommand(GoToVideoGaleryPageExecute);
            GoToContactPage = new DelegateCommand(GoToContactPageExecute);
            CallPhoneNumberCommand = new DelegateCommand(CallPhoneNumberCommandEx);
            SharedUrlCommand = new DelegateCommand(SharedUrlCommandEx);
            GoToUbicationCommand = new DelegateCommand(GoToUbicationCommandEx);
            GoToFacebookCommand = new DelegateCommand(GoToFacebookCommandEx);
            GoToInstagramCommand = new DelegateCommand(GoToInstagramCommandEx);
            GoToTwiterCommand = new DelegateCommand(GoToTwiterCommandEx);
        }

        public ICommand GoToAboutUsPageCommand { get; set; }
        public ICommand GoToCommonPage { get; set; }
        public ICommand GoToOnlineClass { get; set; }
        public ICommand GoToPhotoGaleryPage { get; set; }
        public ICommand GoToVideoGaleryPage { get; set; }
        public ICommand GoToContactPage { get; set; }
        public ICommand CallPhoneNumberCommand { get; set; }
        public ICommand SharedUrlCommand { get; set; }
        public ICommand GoToUbicationCommand { get; set; }
        public ICommand GoToFacebookCommand { get; set; }
        public ICommand GoToInstagramCommand { get; set; }
        public ICommand GoToTwiterCommand { get; set; }

        public ObservableCollection<SliderImageModel> SliderImages { get; private set; }

        /// <summary>
        /// Same launcher pattern as the contact screen: TryOpenAsync yields false if no app can
        /// handle the link, and that result is ignored.
        /// </summary>
        private async void GoToTwiterCommandEx()
        {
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

        private async void GoToUbicationCommandEx()
        {
            await Launcher.TryOpenAsync("https://maps.example/school-location");
        }

        private async void SharedUrlCommandEx()
        {
            // Opens the platform share sheet with only Uri set; the Text and Title fields of the
            // request stay unset.
            await Share.RequestAsync(new ShareTextRequest { Uri = "https://school.example/" });
        }

        private void CallPhoneNumberCommandEx()
        {
             // PhoneDialer.Open is synchronous. It throws FeatureNotSupportedException on devices
             // that cannot place calls, where the button then does nothing.
             try
             {
                 PhoneDialer.Open("5550100123");
             }
             catch (FeatureNotSupportedException)
             {
             }
        }

        /// <summary>
        /// Navigation handlers are async void, so the command returns at the first await, and any
        /// exception from NavigateAsync is raised on the synchronization context rather than passed
        /// back to a caller.
        /// </summary>
        private async void GoToContactPageExecute()
        {
            await navigationService.NavigateAsync("ContactPage");
        }

        private async void GoToVideoGaleryPageExecute()
        {
            await navigationService.NavigateAsync("VideoGaleryPage");
        }

        private async void GoToPhotoGaleryPageExecute()
        {
            await navigationService.NavigateAsync("PhotoGaleryPage");
        }

        private async void GoToOnlineClassExecute()
        {
            await navigationService.NavigateAsync("OnlineClassroomPage");
        }

        private async void GoToCommonPageExecute()
        {
            await navigationService.NavigateAsync("CommonPage");
        }

        private async void GoToAboutUsPageCommandExecute()
        {
            await navigationService.NavigateAsync("AboutUsPage");
        }

    }
}
