/*
 * Minimal BindableBase view model with no state, commands or dependencies.
 */
using Prism.Mvvm;

namespace EVRERO.Core.ViewModels
{
    public class GoogleMWebViewPageViewModel : BindableBase
    {
        public GoogleMWebViewPageViewModel()
        {
        }
    }
}
