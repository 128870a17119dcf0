/*
 * Routes to one of three sub-menus by page name: SkypeClassesPage, GoogleCPage or GoogleMPage.
 * Unlike the screens it leads to, it sets no shared Globals member; each handler only awaits
 * NavigateAsync with a fixed page name.
 */
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Windows.Input;

namespace EVRERO.Core.ViewModels
{
    public class OnlineClassroomPageViewModel : ViewModelBase
    {
        public ICommand GoToSkypeClassesCommand { get; set; }
        public ICommand GoToGoogleClassesCommand { get; set; }
        public ICommand GoToGoogleMClassesCommand { get; set; }

        readonly INavigationService navigationService;

        public OnlineClassroomPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            // Stored so the three private handlers can navigate without going through the base
            // property.
            this.navigationService = navigationService;
            GoToSkypeClassesCommand = new DelegateCommand(GoToSkypeClassesCommandEx);
            GoToGoogleClassesCommand = new DelegateCommand(GoToGoogleClassesCommandEx);
            GoToGoogleMClassesCommand = new DelegateCommand(GoToGoogleMClassesCommandEx);
        }

        private async void GoToGoogleMClassesCommandEx()
        {
           await navigationService.NavigateAsync("GoogleMPage");
        }

        private async void GoToGoogleClassesCommandEx()
        {
            await navigationService.NavigateAsync("GoogleCPage");
        }

        private async void GoToSkypeClassesCommandEx()
        {
            await navigationService.NavigateAsync("SkypeClassesPage");
        }
    }
}
