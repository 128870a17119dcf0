/*
 * Offers five commands that all lead to the same web view page, each with its own address. Each
 * handler stores its address in the shared Globals.GoogleCUri before it calls
 * NavigateAsync("GoogleCWebViewPage"), so the value is already in place when that page is
 * navigated to. The member keeps only the most recent choice. The constructor copies the
 * navigation service into a private field because the handlers are instance methods that need it.
 */
using Prism.Commands;
using Prism.Navigation;
using System.Windows.Input;

namespace EVRERO.Core.ViewModels
{
    public class GoogleCPageViewModel : ViewModelBase
    {
        public ICommand EnfermeriaMatutinoCommand { get; set; }
        public ICommand EnfermeriaVespertinoCommand { get; set; }
        public ICommand EnfermeriaNocturnoCommand { get; set; }
        public ICommand RadiologiaMatutinoCommand { get; set; }
        public ICommand RadiologiaNocturnoCommand { get; set; }

        readonly INavigationService navigationService;

        public GoogleCPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            this.navigationService = navigationService;
            // None of these commands has a can-execute predicate, so every option is always
            // enabled.
            EnfermeriaMatutinoCommand = new DelegateCommand(EnfermeriaMatutinoCommandEx);
            EnfermeriaVespertinoCommand = new DelegateCommand(EnfermeriaVespertinoCommandEx);
            EnfermeriaNocturnoCommand = new DelegateCommand(EnfermeriaNocturnoCommandEx);
            RadiologiaMatutinoCommand = new DelegateCommand(RadiologiaMatutinoCommandEx);
            RadiologiaNocturnoCommand = new DelegateCommand(RadiologiaNocturnoCommandEx);
        }

        /// <summary>
        /// With async void, the command returns at the first await, so a repeated tap can start a
        /// second navigation before the first one ends.
        /// </summary>
        private async void RadiologiaNocturnoCommandEx()
        {
            Globals.GoogleCUri = "https://school.example/?page_id=564";
            await navigationService.NavigateAsync("GoogleCWebViewPage");
        }

        private async void RadiologiaMatutinoCommandEx()
        {
            Globals.GoogleCUri = "https://school.example/?page_id=628";
            await navigationService.NavigateAsync("GoogleCWebViewPage");
        }

        private async void EnfermeriaNocturnoCommandEx()
        {
            Globals.GoogleCUri = "https://school.example/?page_id=622";
            await navigationService.NavigateAsync("GoogleCWebViewPage");
        }

        private async void EnfermeriaVespertinoCommandEx()
        {
            Globals.GoogleCUri = "https://school.example/?page_id=616";
            await navigationService.NavigateAsync("GoogleCWebViewPage");
        }

        private async void EnfermeriaMatutinoCommandEx()
        {
            Globals.GoogleCUri = "https://school.example/?page_id=602";
            await navigationService.NavigateAsync("GoogleCWebViewPage");
        }
    }
}
