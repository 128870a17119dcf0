/*
 * Empty BindableBase view model; it has no constructor parameters and no members.
 */
using Prism.Mvvm;

namespace EVRERO.Core.ViewModels
{
    public class GoogleCWebViewPageViewModel : BindableBase
    {
        public GoogleCWebViewPageViewModel()
        {
        }
    }
}
