/*
 * Bindable view model that keeps no state, commands or constructor dependencies.
 */
using Prism.Mvvm;

namespace EVRERO.Core.ViewModels
{
    public class AboutUsPageViewModel : BindableBase
    {
        public AboutUsPageViewModel()
        {
        }
    }
}
