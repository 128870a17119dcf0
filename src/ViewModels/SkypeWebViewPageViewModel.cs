/*
 * BindableBase view model with an empty constructor and no members.
 */
using Prism.Mvvm;

namespace EVRERO.Core.ViewModels
{
    public class SkypeWebViewPageViewModel : BindableBase
    {
        public SkypeWebViewPageViewModel()
        {
        }
    }
}
