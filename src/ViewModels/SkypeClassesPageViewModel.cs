/*
 * Provides five commands that all open "SkypeWebViewPage" and differ only in the address each one
 * writes to Globals.SkypeUri. The write always comes before the awaited navigation, so the shared
 * member already holds the new address once the page is navigated to. Since every handler assigns
 * the same member, only the latest selection survives. The constructor keeps the navigation
 * service in a private field so that the instance handlers can reach it.
 */
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Windows.Input;

namespace EVRERO.Core.ViewModels
{
    public class SkypeClassesPageViewModel : ViewModelBase
    {
        public ICommand EnfermeriaMatutinoCommand { get; set; }
        public ICommand EnfermeriaVespertinoCommand { get; set; }
        public ICommand EnfermeriaNocturnoCommand { get; set; }
        public ICommand RadiologiaMatutinoCommand { get; set; }
        public ICommand RadiologiaNocturnoCommand { get; set; }

        readonly INavigationService navigationService;

        public SkypeClassesPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            this.navigationService = navigationService;
            // None of the commands is given a can-execute predicate, so all five options remain
            // enabled.
            EnfermeriaMatutinoCommand = new DelegateCommand(EnfermeriaMatutinoCommandEx);
            EnfermeriaVespertinoCommand = new DelegateCommand(EnfermeriaVespertinoCommandEx);
            EnfermeriaNocturnoCommand = new DelegateCommand(EnfermeriaNocturnoCommandEx);
            RadiologiaMatutinoCommand = new DelegateCommand(RadiologiaMatutinoCommandEx);
            RadiologiaNocturnoCommand = new DelegateCommand(RadiologiaNocturnoCommandEx);
        }

        /// <summary>
        /// The async void handler returns at its await, so a second tap can trigger a second
        /// navigation before the first completes.
        /// </summary>
        private async void RadiologiaNocturnoCommandEx()
        {
            Globals.SkypeUri = "https://school.example/?page_id=564";
            await navigationService.NavigateAsync("SkypeWebViewPage");
        }

        private async void RadiologiaMatutinoCommandEx()
        {
            Globals.SkypeUri = "https://school.example/?page_id=550";
            await navigationService.NavigateAsync("SkypeWebViewPage");
        }

        private async void EnfermeriaNocturnoCommandEx()
        {
            Globals.SkypeUri = "https://school.example/?page_id=561";
            await navigationService.NavigateAsync("SkypeWebViewPage");
        }

        private async void EnfermeriaVespertinoCommandEx()
        {
            Globals.SkypeUri = "https://school.example/?page_id=555";
            await navigationService.NavigateAsync("SkypeWebViewPage");
        }

        private async void EnfermeriaMatutinoCommandEx()
        {
            Globals.SkypeUri = "https://school.example/?page_id=509";
            await navigationService.NavigateAsync("SkypeWebViewPage");
        }
    }
}
