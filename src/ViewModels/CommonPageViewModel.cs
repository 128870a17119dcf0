/*
 * Exposes five commands that each open the same web page screen with a different address. Each
 * handler first writes its address into the shared Globals.CommonUri and only then navigates to
 * "CommonWebPage", so anything reading that member while the new page comes up sees the choice
 * just made. Every handler overwrites the same member, so only the latest choice is kept.
 */
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Windows.Input;

namespace EVRERO.Core.ViewModels
{

    public class CommonPageViewModel : ViewModelBase
    {     
        /// <summary>
        /// The same instance the base class receives, kept here so the private handlers can
        /// navigate.
        /// </summary>
        readonly INavigationService navigationService;

        public CommonPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            this.navigationService = navigationService;
            // No can-execute predicate is given to any of the five commands, so all of them stay
            // enabled.
            GotoFirstCommand = new DelegateCommand(GotoFirstCommandEx);
            GotoSeconfCommand = new DelegateCommand(GotoSeconfCommandEx);
            GotoThirdCommand = new DelegateCommand(GotoThirdCommandEx);
            GotoFourCommand = new DelegateCommand(GotoFourCommandEx);
            GotoFiveCommand = new DelegateCommand(GotoFiveCommandEx);
        }

        public ICommand GotoFirstCommand { get; set; }
        public ICommand GotoSeconfCommand { get; set; }
        public ICommand GotoThirdCommand { get; set; }
        public ICommand GotoFourCommand { get; set; }
        public ICommand GotoFiveCommand { get; set; }



        /// <summary>
        /// Being async void, the handler hands control back at the first await, so a quick second
        /// tap can start another navigation.
        /// </summary>
        private async void GotoFiveCommandEx()
        {
            Globals.CommonUri = "https://school.example/?p=379";
            await navigationService.NavigateAsync("CommonWebPage");
        }

        private async void GotoFourCommandEx()
        {
            Globals.CommonUri = "https://school.example/?p=441";
            await navigationService.NavigateAsync("CommonWebPage");
        }

        private async void GotoThirdCommandEx()
        {
            Globals.CommonUri = "https://school.example/?p=429";
            await navigationService.NavigateAsync("CommonWebPage");
        }

        private async void GotoSeconfCommandEx()
        {
            Globals.CommonUri = "https://school.example/?p=424";
            await navigationService.NavigateAsync("CommonWebPage");
        }

        private async void GotoFirstCommandEx()
        {
            Globals.CommonUri = "https://school.example/?p=392";
            await navigationService.NavigateAsync("CommonWebPage");
        }
    }
}
