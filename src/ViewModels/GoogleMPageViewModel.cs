/*
 * Drives five commands that share one target page, "GoogleMWebViewPage", and differ only in the
 * address they leave behind. Each handler first assigns Globals.Google_MUri and then awaits the
 * navigation. That order means the shared member already holds the new address when the target
 * page is navigated to. Because there is a single member, a later choice replaces an earlier one.
 */
using Prism.Commands;
using Prism.Navigation;
using System.Windows.Input;

namespace EVRERO.Core.ViewModels
{
    public class GoogleMPageViewModel : ViewModelBase
    {
        public ICommand EnfermeriaMatutinoCommand { get; set; }
        public ICommand EnfermeriaVespertinoCommand { get; set; }
        public ICommand EnfermeriaNocturnoCommand { get; set; }
        public ICommand RadiologiaMatutinoCommand { get; set; }
        public ICommand RadiologiaNocturnoCommand { get; set; }

        readonly INavigationService navigationService;

        /// <summary>
        /// The navigation service goes both to the base class and to a private field; the handlers
        /// use the field.
        /// </summary>
        public GoogleMPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            this.navigationService = navigationService;
            // These are plain DelegateCommands with no can-execute check, so the buttons never
            // disable themselves.
            EnfermeriaMatutinoCommand = new DelegateCommand(EnfermeriaMatutinoCommandEx);
            EnfermeriaVespertinoCommand = new DelegateCommand(EnfermeriaVespertinoCommandEx);
            EnfermeriaNocturnoCommand = new DelegateCommand(EnfermeriaNocturnoCommandEx);
            RadiologiaMatutinoCommand = new DelegateCommand(RadiologiaMatutinoCommandEx);
            RadiologiaNocturnoCommand = new DelegateCommand(RadiologiaNocturnoCommandEx);
        }

        /// <summary>
        /// Each handler is async void: control returns to the command at the await, so two fast
        /// taps can queue two navigations.
        /// </summary>
        private async void RadiologiaNocturnoCommandEx()
        {
            Globals.Google_MUri = "https://school.example/?page_id=678";
            await navigationService.NavigateAsync("GoogleMWebViewPage");
        }

        private async void RadiologiaMatutinoCommandEx()
        {
            Globals.Google_MUri = "https://school.example/?page_id=675";
            await navigationService.NavigateAsync("GoogleMWebViewPage");
        }

        private async void EnfermeriaNocturnoCommandEx()
        {
            Globals.Google_MUri = "https://school.example/?page_id=672";
            await navigationService.NavigateAsync("GoogleMWebViewPage");
        }

        private async void EnfermeriaVespertinoCommandEx()
        {
            Globals.Google_MUri = "https://school.example/?page_id=667";
            await navigationService.NavigateAsync("GoogleMWebViewPage");
        }

        private async void EnfermeriaMatutinoCommandEx()
        {
            Globals.Google_MUri = "https://school.example/?page_id=660";
            await navigationService.NavigateAsync("GoogleMWebViewPage");
        }
    }
}
