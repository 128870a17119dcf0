/*
 * Navigation-aware view model that only passes its navigation service to the base class and adds
 * nothing.
 */
using Prism.Mvvm;
using Prism.Navigation;

namespace EVRERO.Core.ViewModels
{
    public class CommonWebPageViewModel : ViewModelBase
    {
        public CommonWebPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }
    }
}
